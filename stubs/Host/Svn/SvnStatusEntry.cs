// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): one entry of `svn status --xml -v`.
namespace PELTELOR.ElreVia.Host.Svn
{
    internal sealed class SvnStatusEntry
    {
        /// <summary>Path as svn wrote it (relative to the folder svn ran in, "/" separated).</summary>
        internal string Path;

        /// <summary>wc-status item: normal, added, deleted, modified, replaced, conflicted, unversioned, missing, external, ...</summary>
        internal string Item;

        internal string Props;

        internal long Revision = -1;

        internal long CommittedRevision = -1;

        internal string Author;

        internal bool Copied;

        internal bool Switched;

        internal bool TreeConflicted;

        internal bool WcLocked;

        /// <summary>Owner of the lock held in this working copy, or null.</summary>
        internal string LockOwner;

        internal string LockToken;

        internal string MovedFrom;

        internal string MovedTo;

        internal string Changelist;

        /// <summary>repos-status item (with -u): modified, added, deleted, none, ...; null without -u.</summary>
        internal string RemoteItem;

        internal string RemoteProps;

        /// <summary>Owner of the lock in the repository (with -u), or null.</summary>
        internal string RemoteLockOwner;

        internal string RemoteLockToken;

        /// <summary>The entry lies inside an external (its target is below an external definition).</summary>
        internal bool InExternal;
    }
}
