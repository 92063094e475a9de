/*
 * Declares version 6 of the svn project extension: commit, update, switch, merge, copy and revert
 * of the project or of chosen objects, server locks, externals, conflict and auto-locking
 * settings, version information and lookup of children. Parallel overloads take a revision as a
 * number or a DateTime, and a repository location as a string or a Uri.
 */
using System;
using System.Collections.Generic;

namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The "svn" extension of a versioned project, version 6.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IVersionedProject6 : IVersionedProject5
	{
		/// <summary>
		/// Unlike the object-level commit, which takes a recursive flag, this one takes the objects
		/// to commit as a sequence of plain objects.
		/// </summary>
		void commit(string message, IEnumerable<object> objects, bool bKeepLocks, bool bKeepChangelists);

		void disconnect();

		void mark_as_resolved();

		void revert(bool bRecursive);

		void update(IEnumerable<object> objects, bool bRecursive, bool bOmitExternals);

		/// <summary>
		/// The two update_to overloads differ only in naming the target revision by number or by
		/// DateTime; both take the same object list and flags as update.
		/// </summary>
		void update_to(long revision, IEnumerable<object> objects, bool bRecursive, bool bOmitExternals);
		void update_to(DateTime revision, IEnumerable<object> objects, bool bRecursive, bool bOmitExternals);

		/// <summary>
		/// The @ prefix lets the keyword switch serve as a method name; the six overloads pair a
		/// string or Uri location with no revision, a number or a DateTime.
		/// </summary>
		void @switch(string stUrl);
		void @switch(Uri url);
		void @switch(string stUrl, long revision);
		void @switch(Uri url, long revision);
		void @switch(string stUrl, DateTime revision);
		void @switch(Uri url, DateTime revision);

		void revalidate_locks();

		void merge(string url, SvnMergeFlags flags, object revison_ranges);
		void merge(Uri url, SvnMergeFlags flags, object revison_ranges);

		/// <summary>
		/// Each of the three settings below comes as a read-only effective value and a settable
		/// project value, and UseDefault is one of the values every one of these enums offers.
		/// </summary>
		SvnConflictResolutionMode effective_conflict_resolution_mode { get; }

		SvnConflictResolutionMode project_conflict_resolution_mode { get; set; }

		SvnAutoLockingMode effective_auto_locking_mode { get; }

		SvnAutoLockingMode project_auto_locking_mode { get; set; }

		SvnConflictUseMarkerMode project_conflict_resolution_use_markers { get; set; }

		SvnConflictUseMarkerMode effective_conflict_resolution_use_markers { get; }

		void @lock(IEnumerable<object> objects, string message, bool steal_lock);

		void unlock(IEnumerable<object> objects);

		/// <summary>
		/// Eight copy overloads cross a string or Uri target with a base_revision flag, a numbered
		/// or dated source revision, or none; switch_to_new_location defaults to false in all of
		/// them.
		/// </summary>
		void copy(Uri newLocation, string commit_message, bool base_revision, bool switch_to_new_location = false);
		void copy(string newLocation, string commit_message, bool base_revision, bool switch_to_new_location = false);
		void copy(Uri newLocation, string commit_message, long source_revision, bool switch_to_new_location = false);
		void copy(string newLocation, string commit_message, long source_revision, bool switch_to_new_location = false);
		void copy(Uri newLocation, string commit_message, DateTime source_revision, bool switch_to_new_location = false);
		void copy(string newLocation, string commit_message, DateTime source_revision, bool switch_to_new_location = false);
		void copy(Uri newLocation, string commit_message, bool switch_to_new_location = false);
		void copy(string newLocation, string commit_message, bool switch_to_new_location = false);

		void revert_project_to_revision(long revision, bool overwrite_local_changes = false);
		void revert_project_to_revision(DateTime revision, bool overwrite_local_changes = false);

		ISvnInfo info { get; }

		ISvnVersionSummary get_version_summary();

		string check_objects_preventing_safe_merge();

		void include_external(string stUrl);
		void include_external(string stUrl, long revision);
		void include_external(string stUrl, DateTime revision);
		void include_external(Uri url);
		void include_external(Uri url, long revision);
		void include_external(Uri url, DateTime revision);

		IList<object> get_deleted_children(bool recursive);

		IList<object> get_children(bool recursive);

		IList<object> find(string name, bool recursive);

		IList<object> find(params string[] names);
	}
}
