/*
 * Exposes one script project's Subversion operations to scripts: commit, update, switch, revert,
 * lock, merge, copy, configuration and status queries. Each operation turns script arguments into
 * object ids or an ISvnRevision, usually passes the selection through Svn.CurrentContext
 * validation, and then hands the validated result to Common.ProjectServices with Common.Reporter.
 * When no objects are given, commit, lock and unlock act on all object ids of the project, while
 * update acts on the project's own id alone. Overloads that take string URLs or long/DateTime
 * revisions convert their arguments and forward to a shared Uri or ISvnRevision path.
 */
using PELTELOR.ElreVia.ScriptEngine.BasicFunctionality;
using PELTELOR.ElreVia.SubversionIntegration;
using PELTELOR.ElreVia.SubversionIntegration.ScriptDriver;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PELTELOR.ElreVia.ScriptDriverSvn
{
	/// <summary>
	/// One object implements every IVersionedProject generation, so a script bound to any of those
	/// interfaces reaches the same method bodies.
	/// </summary>
	internal sealed class VersionedProject : AbstractObjectIdOwner, IVersionedProject6, IVersionedProject5, IVersionedProject4, IVersionedProject3, IVersionedProject2, IVersionedProject, IProvidesIsVersioned
	{
		/// <summary>
		/// _project and ObjectId are not declared here, so they come from AbstractObjectIdOwner,
		/// which receives the project.
		/// </summary>
		internal VersionedProject(IScriptProject project) : base(project)
		{
		}

		/// <summary>
		/// A fresh one-element array is built on every read, so a caller that stores or replaces
		/// its selection never shares an array with another call.
		/// </summary>
		internal ISvnObjectId[] ObjectIdAsArray
		{
			get { return new ISvnObjectId[] { ObjectId }; }
		}

		public void commit(string message, IEnumerable<object> objects, bool bKeepLocks,
			bool bKeepChangelists)
		{
			IEnumerable<ISvnObjectId> objectIds;
			// A null list and an empty list both widen the commit to every object id of the
			// project, not just the project's own id.
			if(objects == null || Common.IsEmpty(objects))
			{
				objectIds = Common.CreateAllObjectIds(_project);
			}
			else
			{
				objectIds = Common.GetObjectIds(objects);
			}
			// The validated result replaces the selection, so Commit receives only what
			// ValidateObjects returns.
			objectIds = Svn.CurrentContext.ValidateObjects(
				SvnSelectionVerificationAction.MustContain, objectIds);
			Common.ProjectServices.Commit(objectIds, message, bKeepLocks, bKeepChangelists,
				null, Common.Reporter);
		}

		public void disconnect()
		{
			Common.ProjectServices.DisconnectProject(_project.handle, Common.Reporter);
		}

		public void mark_as_resolved()
		{
			// Resolving targets only the project object itself, and the validation requires it to
			// be conflicted.
			Common.ProjectServices.Resolved(Svn.CurrentContext.ValidateObjects(SvnSelectionVerificationAction.MustBeConflicted, ObjectIdAsArray), Common.Reporter);
		}

		public void revert(bool bRecursive)
		{
			ICollection<ISvnObjectId> objectIds;
			if(bRecursive)
			{
				// For a recursive revert, the project's status is read at infinite depth,
				// consolidated, and then each entry's object id becomes part of the selection.
				var statusInfos = Common.ProjectServices.GetStatus(ObjectId, false, SvnDepth.Infinity, false, null, Common.Reporter);
				statusInfos = Common.CommonServices.ConsolidateStatusInfos(statusInfos);
				// The list is sized from the consolidated count, so there is no regrowth while it
				// is filled.
				objectIds = new List<ISvnObjectId>(statusInfos.Count);
				foreach(var statusInfo in statusInfos)
				{
					objectIds.Add(statusInfo.ObjectInfo.ObjectId);
				}
			}
			else
			{
				objectIds = ObjectIdAsArray;
			}
			// An empty recursive status returns here, before validation and Revert, so reverting
			// an unchanged project does nothing.
			if(objectIds.Count == 0)
			{
				return;
			}
			// Only objects that pass the MustBeChanged validation are reverted.
			objectIds = Svn.CurrentContext.ValidateObjects(
				SvnSelectionVerificationAction.MustBeChanged, objectIds);
			Common.ProjectServices.Revert(objectIds, Common.Reporter);
		}

		public void update(IEnumerable<object> objects, bool bRecursive, bool bOmitExternals)
		{
			// A null list selects just the project id; a non-null list, even an empty one, goes
			// through GetObjectIds unchanged.
			var objectIds = objects == null ? (ICollection<ISvnObjectId>)ObjectIdAsArray : Common.GetObjectIds(objects);
			// The revision is passed by ref, so validation may replace HEAD with a different
			// revision before Update uses it.
			ISvnRevision revision = Common.HeadRevision;
			objectIds = Svn.CurrentContext.ValidateObjectsForUpdate(objectIds, ref revision, bRecursive, bOmitExternals);
			Common.ProjectServices.Update(objectIds, revision, bRecursive, bOmitExternals, Common.Reporter);
		}

		public void update_to(long revision, IEnumerable<object> objects, bool bRecursive,
			bool bOmitExternals)
		{
			var objectIds = objects == null ? (ICollection<ISvnObjectId>)ObjectIdAsArray : Common.GetObjectIds(objects);
			// As in update, ValidateObjectsForUpdate may change the converted revision before it
			// reaches Update.
			ISvnRevision requestedRevision = Common.ConvertRevision(revision);
			objectIds = Svn.CurrentContext.ValidateObjectsForUpdate(objectIds, ref requestedRevision, bRecursive, bOmitExternals);
			Common.ProjectServices.Update(objectIds, requestedRevision, bRecursive, bOmitExternals, Common.Reporter);
		}

		public void update_to(DateTime revision, IEnumerable<object> objects, bool bRecursive,
			bool bOmitExternals)
		{
			var objectIds = objects == null ? (ICollection<ISvnObjectId>)ObjectIdAsArray : Common.GetObjectIds(objects);
			ISvnRevision requestedRevision = Common.ConvertRevision(revision);
			objectIds = Svn.CurrentContext.ValidateObjectsForUpdate(objectIds, ref requestedRevision, bRecursive, bOmitExternals);
			Common.ProjectServices.Update(objectIds, requestedRevision, bRecursive, bOmitExternals, Common.Reporter);
		}

		public void @switch(string stUrl)
		{
			// new Uri throws on a null, malformed or relative string before any Subversion call is
			// made.
			Uri uri = new Uri(stUrl);
			@switch(uri);
		}

		public void @switch(Uri url)
		{
			// Switching without a revision targets HEAD.
			ISvnRevision revision = Common.HeadRevision;
			Common.ProjectServices.Switch(_project.handle, url, revision, Common.Reporter);
		}

		public void @switch(string stUrl, long revision)
		{
			Uri uri = new Uri(stUrl);
			@switch(uri, revision);
		}

		public void @switch(Uri url, long revision)
		{
			ISvnRevision requestedRevision = Common.ConvertRevision(revision);
			Common.ProjectServices.Switch(_project.handle, url, requestedRevision, Common.Reporter);
		}
		
		public void @switch(string stUrl, DateTime revision)
		{
			Uri uri = new Uri(stUrl);
			@switch(uri, revision);
		}

		public void @switch(Uri url, DateTime revision)
		{    				
			ISvnRevision requestedRevision = Common.ConvertRevision(revision);
			Common.ProjectServices.Switch(_project.handle, url, requestedRevision, Common.Reporter);
		}

		public void revalidate_locks()
		{
			Common.ProjectServices.RevalidateLocks(_project.handle, Common.Reporter);
		}

		public bool is_versioned
		{
			// Reports true unconditionally; nothing is queried.
			get { return true; }
		}

		public void merge(string url, SvnMergeFlags flags, object revison_ranges)
		{
			merge(new Uri(url), flags, revison_ranges);
		}

		/// <summary>
		/// revison_ranges may be null, a sequence of ranges or one range. A string is
		/// one range, so it takes the single-range branch rather than the sequence
		/// branch.
		/// </summary>
		public void merge(Uri url, SvnMergeFlags flags, object revison_ranges)
		{
			IEnumerable<ISvnRevisionRange> revisionRanges = null;
			if(revison_ranges is IEnumerable && !(revison_ranges is string))
			{
				revisionRanges = Common.ParseRevisionRanges((IEnumerable)revison_ranges);
			}
			else if(revison_ranges != null)
			{
				ISvnRevisionRange revisionRange = Common.ParseRevisionRange(revison_ranges);
				// If ParseRevisionRange yields null, revisionRanges stays null, which is the same
				// outcome as passing null.
				if(revisionRange != null)
				{
					revisionRanges = new ISvnRevisionRange[] {revisionRange};
				}
			}

			// revisionRanges may still be null here, and it is forwarded unchanged.
			Common.ProjectServices.Merge(_project.handle, url, revisionRanges,
				flags, Common.Reporter);
		}

		/// <summary>
		/// Each read fetches the configuration from the service; nothing is cached. The setters
		/// below therefore write to whatever object that fetch returns.
		/// </summary>
		private ISvnProjectConfiguration ProjectConfiguration
		{
			get
			{
				return Common.ProjectServices
					.GetProjectConfiguration(_project.handle);
			}
		}

		/// <summary>
		/// The effective_ properties are read-only here, while each project_ property can also be
		/// set.
		/// </summary>
		public SvnConflictResolutionMode effective_conflict_resolution_mode
		{
			get { return ProjectConfiguration.EffectiveConflictResolutionMode; }
		}

		public SvnConflictResolutionMode project_conflict_resolution_mode
		{
			get { return ProjectConfiguration.ProjectConflictResolutionMode; }
			set { ProjectConfiguration.ProjectConflictResolutionMode = value; }
		}

		public SvnAutoLockingMode effective_auto_locking_mode
		{
			get { return ProjectConfiguration.EffectiveAutoLockingMode; }
		}

		public SvnAutoLockingMode project_auto_locking_mode
		{
			get { return ProjectConfiguration.ProjectAutoLockingMode; }
			set { ProjectConfiguration.ProjectAutoLockingMode = value; }
		}

		public SvnConflictUseMarkerMode project_conflict_resolution_use_markers
		{
			get { return ProjectConfiguration.ProjectConflictResolutionUseMarkers; }
			set { ProjectConfiguration.ProjectConflictResolutionUseMarkers = value; }
		}

		public SvnConflictUseMarkerMode effective_conflict_resolution_use_markers
		{
			get { return ProjectConfiguration.EffectiveConflictResolutionUseMarkers; }
		}

		public void @lock(IEnumerable<object> objects, string message, bool steal_lock)
		{
			IEnumerable<ISvnObjectId> objectIds;
			if(objects == null || Common.IsEmpty(objects))
			{
				objectIds = Common.CreateAllObjectIds(_project);
			}
			else
			{
				objectIds = Common.GetObjectIds(objects);
			}
			// Locking accepts only objects that pass the MustBeUnlocked validation. An empty or
			// null list locks every object id of the project.
			objectIds = Svn.CurrentContext.ValidateObjects(
											SvnSelectionVerificationAction.MustBeUnlocked, objectIds);
			Common.ProjectServices.Lock(objectIds, message, steal_lock, Common.Reporter);
		}

		public void unlock(IEnumerable<object> objects)
		{
			IEnumerable<ISvnObjectId> objectIds;
			if(objects == null || Common.IsEmpty(objects))
			{
				objectIds = Common.CreateAllObjectIds(_project);
			}
			else
			{
				objectIds = Common.GetObjectIds(objects);
			}
			// Unlocking is limited to objects that pass the MustBeOurLock validation.
			objectIds = Svn.CurrentContext.ValidateObjects(
				SvnSelectionVerificationAction.MustBeOurLock, objectIds);
			Common.ProjectServices.Unlock(objectIds, Common.Reporter);
		}

		/// <summary>
		/// The copy runs first. If it throws, no switch happens. After a successful copy, the
		/// optional switch goes to HEAD of the new location, not to copyRevision.
		/// </summary>
		private void Copy(Uri newLocation, string commit_message, ISvnRevision copyRevision,
			bool switch_to_new_location)
		{
			Common.ProjectServices.Copy(_project.handle, newLocation, commit_message,
				copyRevision, Common.Reporter);
			if(switch_to_new_location)
			{
				Common.ProjectServices.Switch(_project.handle, 
					newLocation, Common.HeadRevision, Common.Reporter);
			}
		}

		public void copy(Uri newLocation, string commit_message, bool base_revision,
			bool switch_to_new_location = false)
		{
			// base_revision true copies from BASE, false copies from the working revision.
			ISvnRevision copyRevision = base_revision ? Common.S_BASE_REVISION.Value : Common.S_WORKING_REVISION.Value;
			Copy(newLocation, commit_message, copyRevision, switch_to_new_location);
		}

		public void copy(string newLocation, string commit_message, bool base_revision,
			bool switch_to_new_location = false)
		{
			copy(new Uri(newLocation), commit_message, base_revision, switch_to_new_location);
		}

		public void copy(Uri newLocation, string commit_message, long source_revision,
			bool switch_to_new_location = false)
		{
			// Numeric and DateTime source revisions are built through
			// SvnIntegration.CommonServices.CreateRevision rather than Common.ConvertRevision.
			ISvnRevision copyRevision = Common.SvnIntegration.CommonServices.CreateRevision(source_revision);
			Copy(newLocation, commit_message, copyRevision, switch_to_new_location);
		}

		public void copy(string newLocation, string commit_message, long source_revision,
			bool switch_to_new_location = false)
		{
			copy(new Uri(newLocation), commit_message, source_revision, switch_to_new_location);
		}

		public void copy(Uri newLocation, string commit_message, DateTime source_revision,
			bool switch_to_new_location = false)
		{
			ISvnRevision copyRevision = Common.SvnIntegration.CommonServices.CreateRevision(source_revision);
			Copy(newLocation, commit_message, copyRevision, switch_to_new_location);
		}

		public void copy(string newLocation, string commit_message, DateTime source_revision,
			bool switch_to_new_location = false)
		{
			copy(new Uri(newLocation), commit_message, source_revision, switch_to_new_location);
		}

		public void copy(Uri newLocation, string commit_message,
			bool switch_to_new_location = false)
		{
			// With no revision argument, the copy is taken from the working revision.
			Copy(newLocation, commit_message, Common.S_WORKING_REVISION.Value, switch_to_new_location);
		}

		public void copy(string newLocation, string commit_message,
			bool switch_to_new_location = false)
		{
			copy(new Uri(newLocation), commit_message, switch_to_new_location);
		}

		public void revert_project_to_revision(long revision, bool overwrite_local_changes = false)
		{
			ISvnRevision requestedRevision = Common.ConvertRevision(revision);
			RevertProjectToRevision(requestedRevision, overwrite_local_changes);
		}

		public void revert_project_to_revision(DateTime revision, bool overwrite_local_changes = false)
		{
			ISvnRevision requestedRevision = Common.ConvertRevision(revision);
			RevertProjectToRevision(requestedRevision, overwrite_local_changes);
		}

		private void RevertProjectToRevision(ISvnRevision revision, 
			bool overwriteLocalChanges)
		{
			// Unless overwriting is requested, a project with local modifications is rejected with
			// InvalidOperationException before anything is reverted.
			if(!overwriteLocalChanges)
			{
				var summary = Common.ProjectServices
					.GetVersionSummary(_project.handle, null, null);
				if(summary.Modified)
				{
					throw new InvalidOperationException(Resources.ProjectContainsLocalModifications);
				}
			}

			Common.ProjectServices
				.RevertProjectToRevision(_project.handle, true, revision, Common.Reporter);
		}

		public SubversionIntegration.ScriptDriver.ISvnInfo info
		{
			get
			{
				// Info is read for the project object alone at depth Empty; First throws
				// InvalidOperationException if the service returns no entries.
				var infos = Common.ProjectServices.GetInfo(ObjectId, Common.NoneRevision, SvnDepth.Empty, null, null);
				return new SvnInfo(infos.First());
			}
		}

		public ISvnVersionSummary get_version_summary()
		{
			// The cast throws InvalidCastException if the returned summary does not implement
			// ISvnWorkingCopyVersionSummary2.
			ISvnWorkingCopyVersionSummary2 sourceSummary = (ISvnWorkingCopyVersionSummary2)Common.ProjectServices
				.GetVersionSummary(_project.handle, null, null);
			return new SvnVersionSummary(sourceSummary);
		}
		
		public string check_objects_preventing_safe_merge()
		{
			// The service's string is returned unchanged to the script.
			return Common.ProjectServices.CheckObjectsPreventingSafeMerge(_project.handle, null);
		}
	}
}
