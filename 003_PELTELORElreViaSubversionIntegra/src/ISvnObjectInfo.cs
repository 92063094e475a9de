namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Revision control information about an object.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnObjectInfo
	{
	}
}
