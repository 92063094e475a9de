namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The scripting object "svn", sixth version.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISubversion6 : ISubversion5
	{
	}
}
