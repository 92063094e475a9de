using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Variant of <see cref="ISvnWorkingCopyVersionSummary"/> with the last change.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnWorkingCopyVersionSummary2 : ISvnWorkingCopyVersionSummary
	{
		/// <summary>
		/// Whether the working copy is a single unmodified, unswitched and complete revision.
		/// </summary>
		bool CleanVersion { get; }

		/// <summary>
		/// Author of the last change.
		/// </summary>
		string LastChangeAuthor { get; }

		/// <summary>
		/// Time of the last change in UTC.
		/// </summary>
		DateTime LastChangeUtc { get; }
	}
}
