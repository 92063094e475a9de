/*
 * Adds to version 3 of the svn object extension a settable flag for ignoring on commit, read-only
 * lock, change, external and conflict states, revert and commit of the object, its copy targets
 * and its info.
 */
using System.Collections.Generic;

namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The "svn" extension of a versioned object, version 4.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IVersionedObject4 : IVersionedObject3
	{
		bool ignore_on_commit { get; set; }

		bool is_locked { get; }

		bool has_modifications { get; }

		bool has_deleted_children { get; }

		bool is_external { get; }

		void revert(bool recursive);

		void commit(string message, bool recursive, bool keep_locks, bool keep_changelists);

		IList<object> copied_to { get; }

		ISvnInfo info { get; }

		bool has_conflict { get; }
	}
}
