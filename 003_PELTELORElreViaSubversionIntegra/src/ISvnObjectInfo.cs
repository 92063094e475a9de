using PELTELOR.ElreVia.Core.Objects;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Revision control information about an object.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnObjectInfo
	{
		/// <summary>
		/// Id of the object.
		/// </summary>
		ISvnObjectId ObjectId { get; }

		/// <summary>
		/// Project structure node of the object; an <see cref="ISvnDeletedPSNode"/> if it is deleted.
		/// </summary>
		IPSNode Node { get; }

		/// <summary>
		/// Handle of the object's project.
		/// </summary>
		int ProjectHandle { get; }
	}
}
