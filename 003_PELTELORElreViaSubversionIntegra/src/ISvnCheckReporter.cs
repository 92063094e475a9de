namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Reports the findings of a consistency check.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnCheckReporter
	{
	}
}
