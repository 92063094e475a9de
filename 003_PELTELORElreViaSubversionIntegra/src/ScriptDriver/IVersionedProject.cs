namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The "svn" extension of a versioned project.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IVersionedProject : IProvidesIsVersioned
	{
	}
}
