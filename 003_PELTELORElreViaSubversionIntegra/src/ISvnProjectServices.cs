using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Services that work on projects and their working copies.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnProjectServices
	{
		/// <summary>
		/// Checks out a project and opens it; returns its project handle.
		/// </summary>
		int CheckoutProject(Uri url, ISvnRevision revision, string stProjectPath, string stProjectName, bool bAsPrimaryProject, bool bOmitExternals, ISvnReporter reporter);

		/// <summary>
		/// Commits objects; a non-null <paramref name="changelists"/> limits the commit to those changelists.
		/// </summary>
		void Commit(IEnumerable<ISvnObjectId> objectIds, string stMessage, bool bKeepLocks, bool bKeepChangelists, ICollection<string> changelists, ISvnReporter reporter);

		/// <summary>
		/// Updates objects to a revision.
		/// </summary>
		void Update(IEnumerable<ISvnObjectId> objectIds, ISvnRevision revision, bool bRecursive, bool bOmitExternals, ISvnReporter reporter);

		/// <summary>
		/// Reverts local changes of objects.
		/// </summary>
		void Revert(IEnumerable<ISvnObjectId> objectIds, ISvnReporter reporter);

		/// <summary>
		/// Resolves the conflict of an object.
		/// </summary>
		void Resolve(ISvnObjectId objectId, SvnResolution resolution, ISvnReporter reporter);

		/// <summary>
		/// Marks conflicted objects as resolved.
		/// </summary>
		void Resolved(IEnumerable<ISvnObjectId> objectIds, ISvnReporter reporter);

		/// <summary>
		/// Locks objects on the server.
		/// </summary>
		void Lock(IEnumerable<ISvnObjectId> objectIds, string stMessage, bool bStealLock, ISvnReporter reporter);

		/// <summary>
		/// Unlocks objects on the server.
		/// </summary>
		void Unlock(IEnumerable<ISvnObjectId> objectIds, ISvnReporter reporter);

		/// <summary>
		/// Switches a project's working copy to another URL.
		/// </summary>
		void Switch(int nProjectHandle, Uri url, ISvnRevision revision, ISvnReporter reporter);

		/// <summary>
		/// Checks the locks of a project against the server.
		/// </summary>
		void RevalidateLocks(int nProjectHandle, ISvnReporter reporter);

		/// <summary>
		/// Whether an object is under revision control.
		/// </summary>
		bool IsVersioned(ISvnObjectId objectId);

		/// <summary>
		/// Schedules objects for addition.
		/// </summary>
		void Add(IEnumerable<ISvnObjectId> objectIds);

		/// <summary>
		/// Status of an object and, down to <paramref name="depth"/>, of its children.
		/// </summary>
		IList<ISvnStatusInfo> GetStatus(ISvnObjectId objectId, bool bGetAll, SvnDepth depth, bool bContactServer, ICollection<string> changelists, ISvnReporter reporter);

		/// <summary>
		/// Takes a project out of revision control.
		/// </summary>
		void DisconnectProject(int nProjectHandle, ISvnReporter reporter);

		/// <summary>
		/// Imports an unversioned project to a URL and makes it a working copy.
		/// </summary>
		void ImportProject(int nProjectHandle, Uri url, string stMessage, SvnVersionInfoMode versionInfoMode, ISvnReporter reporter);

		/// <summary>
		/// Root directory of a project's working copy, or null if the project is not versioned.
		/// </summary>
		string GetWcRootDir(int nProjectHandle);

		/// <summary>
		/// Adds objects to a changelist.
		/// </summary>
		void AddToChangeList(IEnumerable<ISvnObjectId> objectIds, string stChangelist, ISvnReporter reporter);

		/// <summary>
		/// Removes objects from their changelist.
		/// </summary>
		void RemoveFromChangelist(IEnumerable<ISvnObjectId> objectIds, ISvnReporter reporter);

		/// <summary>
		/// Includes the URL at a revision as an external below an object.
		/// </summary>
		void IncludeExternals(ISvnObjectId objectId, Uri url, ISvnRevision revision, ISvnReporter reporter);

		/// <summary>
		/// Lets the selection hooks verify a selection for an action; OK leaves it unchanged, Yes changed it.
		/// </summary>
		DialogResult VerifySelection(SvnSelectionVerificationAction action, IEnumerable<ISvnObjectId> objects, IEnumerable<ISvnObjectId> deselectedObjects, IEnumerable<ISvnObjectId> previousSelection, ref ISvnSelectionVerificationUrlAndRevisionData urlsAndRevisions, out ICollection<ISvnObjectId> selection, out ICollection<ISvnObjectId> added, out ICollection<ISvnObjectId> removed, out ISvnSelectionVerificationArgs args);
	}
}
