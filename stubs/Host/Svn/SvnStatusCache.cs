// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): statuses and flags read fresh from `svn status --xml -v`.
namespace PELTELOR.ElreVia.Host.Svn
{
    using System.Linq;
    using System.Xml.Linq;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnStatusCache : ISvnStatusCache
    {
        private readonly HostSvnIntegration _svn;

        internal SvnStatusCache(HostSvnIntegration svn)
        {
            _svn = svn;
        }

        /// <summary>The status of the object; its flags also look at what lies below it (local changes, deleted children).</summary>
        public ISvnCachedStatus GetStatus(ISvnObjectId objectId)
        {
            var project = _svn.Common.ProjectOf(objectId);
            var stPath = _svn.Common.RelativePathOf(objectId);
            string stOutput, stError;
            var stRoot = _svn.Common.WcRootOf(project);
            if (stRoot == null
                || !_svn.Client.TryRun(project.Path, out stOutput, out stError, "status", "--xml", "-v", SvnCommonServices.TargetOf(stPath)))
                return new SvnCachedStatus(SvnStatus.Unversioned, SvnStatus.Unversioned, SvnStatusFlags.None);
            var entries = SvnXml.ReadStatus(XDocument.Parse(stOutput));
            var own = entries.Where(e => SvnCommonServices.PathOf(e.Path) == stPath).OrderBy(e => e.Item == "external" ? 1 : 0).FirstOrDefault();
            if (own == null)
                return new SvnCachedStatus(SvnStatus.Unversioned, SvnStatus.Unversioned, SvnStatusFlags.None);
            var status = StatusOf(own);
            var flags = SvnStatusFlags.None;
            if (own.LockOwner != null)
                flags |= SvnStatusFlags.Locked;
            if (own.Changelist == "ignore-on-commit" || _svn.Project.IsIgnoredFolder(project, stPath))
                flags |= SvnStatusFlags.IgnoreOnCommit;
            if (own.InExternal || stPath.Length > 0 && own.Revision >= 0 && _svn.Client.Run(project.Path, "info", "--show-item", "wc-root", stPath).Trim() != stRoot)
                flags |= SvnStatusFlags.IsExternal;
            if (own.Item == "replaced")
                flags |= SvnStatusFlags.IsReplaced;
            if (own.Copied)
                flags |= SvnStatusFlags.HasCopies;
            var below = entries.Where(e => SvnCommonServices.PathOf(e.Path).StartsWith(stPath.Length == 0 ? "" : stPath + "/", System.StringComparison.Ordinal) && SvnCommonServices.PathOf(e.Path) != stPath).ToList();
            if (own.Props == "modified" || below.Any(e => e.InExternal == own.InExternal && IsLocalChange(e)))
                flags |= SvnStatusFlags.LocalChanges;
            if (below.Any(e => e.Item == "deleted" || e.Item == "missing"))
                flags |= SvnStatusFlags.HasDeletedChildren;
            return new SvnCachedStatus(status, status, flags);
        }

        /// <summary>The status of an entry: its wc-status item, Conflicted for text, property or tree conflicts.</summary>
        internal static SvnStatus StatusOf(SvnStatusEntry entry)
        {
            if (entry.TreeConflicted || entry.Props == "conflicted")
                return SvnStatus.Conflicted;
            switch (entry.Item)
            {
                case "normal": return SvnStatus.Normal;
                case "added": return SvnStatus.Added;
                case "missing": return SvnStatus.Missing;
                case "deleted": return SvnStatus.Deleted;
                case "replaced": return SvnStatus.Replaced;
                case "modified": return SvnStatus.Modified;
                case "conflicted": return SvnStatus.Conflicted;
                case "ignored": return SvnStatus.Ignored;
                case "obstructed": return SvnStatus.Obstructed;
                case "external": return SvnStatus.External;
                case "incomplete": return SvnStatus.Incomplete;
                case "unversioned": return SvnStatus.Unversioned;
                default: return SvnStatus.None;
            }
        }

        /// <summary>Whether an entry has a change to commit or revert.</summary>
        internal static bool IsLocalChange(SvnStatusEntry entry)
        {
            return entry.Props == "modified" || entry.Props == "conflicted" || entry.TreeConflicted
                || entry.Item == "added" || entry.Item == "deleted" || entry.Item == "modified" || entry.Item == "replaced" || entry.Item == "conflicted" || entry.Item == "missing";
        }
    }
}
