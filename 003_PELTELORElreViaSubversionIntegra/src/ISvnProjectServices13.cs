using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.VersionCompatibilityManager;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Variant of <see cref="ISvnProjectServices12"/> with reported verification of updates.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnProjectServices13 : ISvnProjectServices12
	{
		/// <summary>
		/// Lets the selection hooks verify a selection for an update; null if a hook conflict was not resolved.
		/// </summary>
		ICollection<ISvnObjectId> VerifySelectionForUpdateReported(IEnumerable<ISvnObjectId> objectIds, ref ISvnRevision revision, bool bRecursive, bool bOmitExternals, out ICollection<ISvnObjectId> added, out ICollection<ISvnObjectId> removed, ISvnReporter reporter);

		/// <summary>
		/// Flags of a check-out that sets none of its own.
		/// </summary>
		SvnCheckoutFlags DefaultCheckoutFlags { get; }

		/// <summary>
		/// Checks out a project with the given flags and opens it; returns its project handle.
		/// </summary>
		int CheckoutProject(Uri url, ISvnRevision revision, string stProjectPath, string stProjectName, SvnCheckoutFlags flags, VersionUpdateFlags versionUpdateFlags, ISvnReporter reporter, Guid[] additionalGuids);

		/// <summary>
		/// Commits objects down to <paramref name="depth"/>; a non-null <paramref name="changelists"/> limits the commit to those changelists.
		/// </summary>
		void Commit(IEnumerable<ISvnObjectId> objectIds, string stMessage, bool bKeepLocks, bool bKeepChangelists, SvnDepth depth, ICollection<string> changelists, ISvnReporter reporter);

		/// <summary>
		/// Updates objects down to <paramref name="depth"/> to a revision.
		/// </summary>
		void Update(IEnumerable<ISvnObjectId> objectIds, ISvnRevision revision, SvnDepth depth, bool bOmitExternals, ISvnReporter reporter);

		/// <summary>
		/// Status of an object and, down to <paramref name="depth"/>, of its children, as the flags ask.
		/// </summary>
		IList<ISvnStatusInfo> GetStatus(ISvnObjectId objectId, SvnGetStatusFlags flags, SvnDepth depth, ICollection<string> changelists, ISvnReporter reporter);
	}
}
