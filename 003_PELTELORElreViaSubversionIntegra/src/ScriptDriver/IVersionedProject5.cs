namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The "svn" extension of a versioned project, version 5.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IVersionedProject5 : IVersionedProject4
	{
	}
}
