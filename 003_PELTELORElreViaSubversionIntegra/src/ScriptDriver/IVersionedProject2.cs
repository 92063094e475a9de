namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The "svn" extension of a versioned project, version 2.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IVersionedProject2 : IVersionedProject
	{
	}
}
