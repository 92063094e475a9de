namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The "svn" extension of script objects and projects.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnExtension
	{
		IProvidesIsVersioned svn { get; }
	}
}
