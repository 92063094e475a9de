namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The "svn" extension of a versioned project, version 4.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IVersionedProject4 : IVersionedProject3
	{
	}
}
