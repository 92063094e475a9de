namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Status of an object as reported by a status call.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnStatusInfo
	{
		/// <summary>
		/// The object this status is about.
		/// </summary>
		ISvnObjectInfo ObjectInfo { get; }

		/// <summary>
		/// Full path of the object in the file system.
		/// </summary>
		string FullPath { get; }

		/// <summary>
		/// Whether the repository has a newer version of the object.
		/// </summary>
		bool RemoteUpdated { get; }
	}
}
