namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The "svn" extension of a versioned project, version 3.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IVersionedProject3 : IVersionedProject2
	{
	}
}
