namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Cached versioning state of the objects in open projects.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnStatusCache
	{
		/// <summary>
		/// Cached status of an object.
		/// </summary>
		ISvnCachedStatus GetStatus(ISvnObjectId objectId);
	}
}
