namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// A range of revisions.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnRevisionRange
	{
	}
}
