using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Working copy information about an object.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnInfo
	{
		/// <summary>
		/// Checksum of the object's content.
		/// </summary>
		string Checksum { get; }

		/// <summary>
		/// Time of the object's content.
		/// </summary>
		DateTime ContentTime { get; }

		/// <summary>
		/// Author of the last change.
		/// </summary>
		string LastChangeAuthor { get; }

		/// <summary>
		/// Revision of the last change.
		/// </summary>
		ISvnRevision LastChangeRevision { get; }

		/// <summary>
		/// Time of the last change.
		/// </summary>
		DateTime LastChangeTime { get; }

		/// <summary>
		/// Id of the repository.
		/// </summary>
		Guid RepositoryId { get; }

		/// <summary>
		/// Root URL of the repository.
		/// </summary>
		Uri RepositoryRoot { get; }

		/// <summary>
		/// Revision of the object.
		/// </summary>
		ISvnRevision Revision { get; }

		/// <summary>
		/// What the next commit does with the object.
		/// </summary>
		SvnSchedule Schedule { get; }

		/// <summary>
		/// URL of the object.
		/// </summary>
		Uri Url { get; }

		/// <summary>
		/// Kind of the object's node.
		/// </summary>
		SvnNodeKind NodeKind { get; }
	}
}
