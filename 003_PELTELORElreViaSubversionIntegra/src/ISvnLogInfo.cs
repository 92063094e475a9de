using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// One log entry.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnLogInfo
	{
		/// <summary>
		/// URL the log was read from.
		/// </summary>
		Uri LogOrigin { get; }

		/// <summary>
		/// Author of the revision.
		/// </summary>
		string Author { get; }

		/// <summary>
		/// Log message of the revision.
		/// </summary>
		string LogMessage { get; }

		/// <summary>
		/// Number of the revision.
		/// </summary>
		long Revision { get; }

		/// <summary>
		/// Time of the revision.
		/// </summary>
		DateTime Time { get; }

		/// <summary>
		/// Paths changed in the revision.
		/// </summary>
		ISvnChangeItem[] ChangedPaths { get; }

		/// <summary>
		/// Properties of the revision.
		/// </summary>
		ISvnRevisionProperties RevisionProperties { get; }
	}
}
