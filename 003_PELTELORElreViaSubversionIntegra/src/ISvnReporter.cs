namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Receives the messages of an operation.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnReporter
	{
	}
}
