namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Identifies an object under revision control: a project and an object in it.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnObjectId
	{
	}
}
