namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// A repository URL together with a revision.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnUrlTarget
	{
	}
}
