namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// A control to enter a repository URL.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnRepositoryUrlControl
	{
	}
}
