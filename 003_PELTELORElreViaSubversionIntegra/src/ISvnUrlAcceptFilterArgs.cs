namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Arguments of a filter that decides whether a URL is accepted.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnUrlAcceptFilterArgs
	{
	}
}
