namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The scripting object "svn", fifth version.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISubversion5 : ISubversion4
	{
	}
}
