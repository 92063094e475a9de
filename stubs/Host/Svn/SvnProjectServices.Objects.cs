// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): the project services' object jobs (revert, resolve, locks, add, changelists, selection verification, history nodes).
namespace PELTELOR.ElreVia.Host.Svn
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using PELTELOR.ElreVia.Core.Objects;
    using PELTELOR.ElreVia.Host.Model;
    using PELTELOR.ElreVia.RevisionControlHooks;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed partial class SvnProjectServices
    {
        private const string IgnoreOnCommit = "ignore-on-commit";

        /// <summary>`svn revert --depth empty`: a deleted folder before its children, an added one after them (as svn needs).</summary>
        public void Revert(IEnumerable<ISvnObjectId> objectIds, ISvnReporter reporter)
        {
            foreach (var group in ByProject(objectIds))
            {
                var entries = StatusEntriesOf(group.Key);
                Func<string, bool> isAdded = p => entries.TryGetValue(p, out var e) && e.Item == "added";
                var paths = group.Distinct().ToList();
                var ordered = paths.Where(p => !isAdded(p)).OrderBy(p => p, StringComparer.Ordinal)
                    .Concat(paths.Where(isAdded).OrderByDescending(p => p, StringComparer.Ordinal));
                RunOn(group.Key, ordered, reporter, "revert", "--depth", "empty");
            }
        }

        /// <summary>`svn resolve --accept base|working|mine-full|theirs-full|mine-conflict|theirs-conflict`.</summary>
        public void Resolve(ISvnObjectId objectId, SvnResolution resolution, ISvnReporter reporter)
        {
            var stAccept = Regex.Replace(resolution.ToString(), "(?<=.)([A-Z])", "-$1").ToLowerInvariant();
            foreach (var group in ByProject(new[] { objectId }))
                RunOn(group.Key, group, reporter, "resolve", "--depth", "infinity", "--accept", stAccept);
        }

        public void Resolved(IEnumerable<ISvnObjectId> objectIds, ISvnReporter reporter)
        {
            foreach (var group in ByProject(objectIds))
                RunOn(group.Key, group, reporter, "resolve", "--depth", "infinity", "--accept", "working");
        }

        public void Lock(IEnumerable<ISvnObjectId> objectIds, string stMessage, bool bStealLock, ISvnReporter reporter)
        {
            Lock(objectIds, stMessage, bStealLock, false, reporter);
        }

        /// <summary>`svn lock [-m] [--force]` on the files; a folder has nothing to lock itself, recursion takes its unlocked files.</summary>
        public void Lock(IEnumerable<ISvnObjectId> objectIds, string stMessage, bool bStealLock, bool bRecursive, ISvnReporter reporter)
        {
            var args = new List<string> { "lock" };
            if (stMessage != null)
                args.AddRange(new[] { "--force-log", "-m", stMessage });
            if (bStealLock)
                args.Add("--force");
            foreach (var group in ByProject(objectIds))
                RunOn(group.Key, FilesOf(group.Key, group, bRecursive, e => e.Revision > 0 && e.LockOwner == null), reporter, args.ToArray());
        }

        public void Unlock(IEnumerable<ISvnObjectId> objectIds, ISvnReporter reporter)
        {
            Unlock(objectIds, false, reporter);
        }

        /// <summary>`svn unlock` on the files; recursion takes the files below that are locked here.</summary>
        public void Unlock(IEnumerable<ISvnObjectId> objectIds, bool bRecursive, ISvnReporter reporter)
        {
            foreach (var group in ByProject(objectIds))
                RunOn(group.Key, FilesOf(group.Key, group, bRecursive, e => e.LockOwner != null), reporter, "unlock");
        }

        public void Add(IEnumerable<ISvnObjectId> objectIds)
        {
            foreach (var group in ByProject(objectIds))
                RunOn(group.Key, group, null, "add", "--parents");
        }

        /// <summary>`svn changelist NAME` on the files; folders (which svn keeps out of changelists) go into the stand-in's own ignore-on-commit list.</summary>
        public void AddToChangeList(IEnumerable<ISvnObjectId> objectIds, string stChangelist, ISvnReporter reporter)
        {
            foreach (var group in ByProject(objectIds))
            {
                if (stChangelist == IgnoreOnCommit)
                    SetIgnoredFolders(group.Key, group.Where(p => IsFolder(group.Key, p)), true);
                RunOn(group.Key, group.Where(p => !IsFolder(group.Key, p)), reporter, "changelist", stChangelist);
            }
        }

        public void RemoveFromChangelist(IEnumerable<ISvnObjectId> objectIds, ISvnReporter reporter)
        {
            foreach (var group in ByProject(objectIds))
            {
                SetIgnoredFolders(group.Key, group.Where(p => IsFolder(group.Key, p)), false);
                RunOn(group.Key, group.Where(p => !IsFolder(group.Key, p)), reporter, "changelist", "--remove");
            }
        }

        /// <summary>Status against the server (`svn status -u`); a lock that the server no longer holds with this working copy's token (stolen or broken) is dropped by `svn update --depth empty -r BASE`.</summary>
        public void RevalidateLocks(int nProjectHandle, ISvnReporter reporter)
        {
            var stPath = _svn.Projects.Get(nProjectHandle).Path;
            var lost = SvnXml.ReadStatus(_svn.Client.RunXml(stPath, "status", "-u", "."))
                .Where(e => e.LockToken != null && e.LockToken != e.RemoteLockToken).Select(e => e.Path).ToList();
            if (lost.Count > 0)
                SvnReporter.Report(reporter, _svn.Client.Run(stPath, new[] { "update", "--depth", "empty", "-r", "BASE" }.Concat(lost).ToArray()));
        }

        /// <summary>Keeps what the action can act on (the rest is removed); commit adds scheduled-to-add parents, a parent in ignore-on-commit is a conflict. OK unchanged, Yes changed, Cancel on an unhandled conflict.</summary>
        public DialogResult VerifySelection(SvnSelectionVerificationAction action, IEnumerable<ISvnObjectId> objects, IEnumerable<ISvnObjectId> deselectedObjects, IEnumerable<ISvnObjectId> previousSelection, ref ISvnSelectionVerificationUrlAndRevisionData urlsAndRevisions, out ICollection<ISvnObjectId> selection, out ICollection<ISvnObjectId> added, out ICollection<ISvnObjectId> removed, out ISvnSelectionVerificationArgs args)
        {
            var original = objects.ToList();
            var result = new List<ISvnObjectId>(original);
            added = new List<ISvnObjectId>();
            removed = new List<ISvnObjectId>();
            selection = result;
            args = null;
            var statuses = new Dictionary<HostProject, Dictionary<string, SvnStatusEntry>>();
            Func<HostProject, Dictionary<string, SvnStatusEntry>> entriesOf = p => statuses.TryGetValue(p, out var e) ? e : statuses[p] = StatusEntriesOf(p);
            Func<HostProject, string, SvnStatusEntry, bool> keep;
            switch (action)
            {
                case SvnSelectionVerificationAction.Revert:
                case SvnSelectionVerificationAction.MustBeChanged:
                    keep = (p, stPath, own) => own != null && SvnStatusCache.IsLocalChange(own);
                    break;
                case SvnSelectionVerificationAction.LockOnServer:
                case SvnSelectionVerificationAction.MustBeUnlocked:
                    keep = (p, stPath, own) => own != null && own.Revision > 0 && own.LockOwner == null;
                    break;
                case SvnSelectionVerificationAction.UnlockOnServer:
                case SvnSelectionVerificationAction.MustBeOurLock:
                    keep = (p, stPath, own) => AtOrBelow(entriesOf(p), stPath).Any(e => e.LockOwner != null);
                    break;
                case SvnSelectionVerificationAction.MarkAsResolved:
                case SvnSelectionVerificationAction.ResolveConflict:
                case SvnSelectionVerificationAction.MustBeConflicted:
                    keep = (p, stPath, own) => AtOrBelow(entriesOf(p), stPath).Any(e => SvnStatusCache.StatusOf(e) == SvnStatus.Conflicted);
                    break;
                case SvnSelectionVerificationAction.Commit:
                case SvnSelectionVerificationAction.MustContain:
                    if (!AddParentsToCommit(action, original, result, added, removed, entriesOf))
                        return DialogResult.Cancel;
                    keep = null;
                    break;
                default:
                    keep = null;
                    break;
            }
            if (keep != null)
            {
                foreach (var id in original)
                {
                    var project = _svn.Common.ProjectOf(id);
                    var stPath = _svn.Common.RelativePathOf(id);
                    if (!keep(project, stPath, entriesOf(project).TryGetValue(stPath, out var own) ? own : null))
                    {
                        result.Remove(id);
                        removed.Add(id);
                    }
                }
            }
            return added.Count == 0 && removed.Count == 0 ? DialogResult.OK : DialogResult.Yes;
        }

        /// <summary>Update keeps its selection as given.</summary>
        public ICollection<ISvnObjectId> VerifySelectionForUpdateReported(IEnumerable<ISvnObjectId> objectIds, ref ISvnRevision revision, bool bRecursive, bool bOmitExternals, out ICollection<ISvnObjectId> added, out ICollection<ISvnObjectId> removed, ISvnReporter reporter)
        {
            added = new List<ISvnObjectId>();
            removed = new List<ISvnObjectId>();
            return objectIds as ICollection<ISvnObjectId> ?? objectIds.ToList();
        }

        public IRcsVirtualProjectNode GetRcsVirtualNode(ISvnObjectId objectId)
        {
            return SvnRcsNode.Create(_svn, _svn.Common.ProjectOf(objectId), _svn.Common.RelativePathOf(objectId));
        }

        public ISvnObjectId GetObjectIdFor(IRcsVirtualProjectNode node)
        {
            var rcsNode = (SvnRcsNode)node;
            return new SvnObjectId(rcsNode.Project.Handle, rcsNode.Project.GuidOf(rcsNode.RelativePath));
        }

        public IPSNode GetPsNodeFor(ISvnObjectId objectId)
        {
            return _svn.Common.GetObjectInfo(objectId).Node;
        }

        /// <summary>Whether a folder sits in the stand-in's own ignore-on-commit list (a file in the working copy's admin folder).</summary>
        internal bool IsIgnoredFolder(HostProject project, string stRelativePath)
        {
            return IgnoredFoldersOf(project).Contains(project.FullPathOf(stRelativePath));
        }

        /// <summary>The full paths of the folders in the stand-in's own ignore-on-commit list.</summary>
        private HashSet<string> IgnoredFoldersOf(HostProject project)
        {
            var stFile = IgnoredFoldersFileOf(project);
            return new HashSet<string>(stFile != null && File.Exists(stFile) ? File.ReadAllLines(stFile) : new string[0]);
        }

        private string IgnoredFoldersFileOf(HostProject project)
        {
            var stRoot = _svn.Common.WcRootOf(project);
            return stRoot == null ? null : Path.Combine(stRoot, ".svn", "elrevia-" + IgnoreOnCommit);
        }

        private void SetIgnoredFolders(HostProject project, IEnumerable<string> folders, bool bIgnored)
        {
            var stFile = IgnoredFoldersFileOf(project);
            var lines = new HashSet<string>(File.Exists(stFile) ? File.ReadAllLines(stFile) : new string[0]);
            foreach (var stFolder in folders)
                if (bIgnored)
                    lines.Add(project.FullPathOf(stFolder));
                else
                    lines.Remove(project.FullPathOf(stFolder));
            File.WriteAllLines(stFile, lines);
        }

        /// <summary>Adds the scheduled-to-add parents that the selection lacks; a parent in ignore-on-commit is raised as a conflict: handled, the object needing it leaves; else false.</summary>
        private bool AddParentsToCommit(SvnSelectionVerificationAction action, List<ISvnObjectId> original, List<ISvnObjectId> result, ICollection<ISvnObjectId> added, ICollection<ISvnObjectId> removed, Func<HostProject, Dictionary<string, SvnStatusEntry>> entriesOf)
        {
            var selected = new HashSet<ISvnObjectId>(original);
            foreach (var id in original)
            {
                var project = _svn.Common.ProjectOf(id);
                for (var stPath = ParentOf(_svn.Common.RelativePathOf(id)); stPath.Length > 0; stPath = ParentOf(stPath))
                {
                    if (!entriesOf(project).TryGetValue(stPath, out var entry) || entry.Item != "added")
                        break;
                    var parentId = new SvnObjectId(project.Handle, project.GuidOf(stPath));
                    if (selected.Contains(parentId))
                        continue;
                    if (entry.Changelist == IgnoreOnCommit || IsIgnoredFolder(project, stPath))
                    {
                        var e = new SvnSelectionHookConflictEventArgs(action, parentId, "selected for commit, needs its parent scheduled to add", id, "in the ignore-on-commit changelist", parentId);
                        if (!_svn.Events.RaiseSelectionHookConflict(e) || e.Cancel)
                            return false;
                        result.Remove(id);
                        removed.Add(id);
                        break;
                    }
                    selected.Add(parentId);
                    result.Add(parentId);
                    added.Add(parentId);
                }
            }
            return true;
        }

        private static string ParentOf(string stPath)
        {
            return stPath.Substring(0, Math.Max(0, stPath.LastIndexOf('/')));
        }

        private static IEnumerable<SvnStatusEntry> AtOrBelow(Dictionary<string, SvnStatusEntry> entries, string stPath)
        {
            return entries.Where(kv => stPath.Length == 0 || kv.Key == stPath || kv.Key.StartsWith(stPath + "/", StringComparison.Ordinal)).Select(kv => kv.Value);
        }

        private static bool IsFolder(HostProject project, string stPath)
        {
            return Directory.Exists(project.FullPathOf(stPath));
        }

        /// <summary>The files among the paths; with recursion also the files below each folder whose entry matches.</summary>
        private IEnumerable<string> FilesOf(HostProject project, IEnumerable<string> paths, bool bRecursive, Func<SvnStatusEntry, bool> match)
        {
            var entries = bRecursive ? StatusEntriesOf(project) : null;
            return paths.SelectMany(p => !IsFolder(project, p) ? new[] { p }
                : bRecursive ? entries.Where(kv => kv.Key.StartsWith(p.Length == 0 ? "" : p + "/", StringComparison.Ordinal) && File.Exists(project.FullPathOf(kv.Key)) && match(kv.Value)).Select(kv => kv.Key)
                : Enumerable.Empty<string>()).Distinct();
        }

        /// <summary>The project-relative paths of the objects, by project.</summary>
        private IEnumerable<IGrouping<HostProject, string>> ByProject(IEnumerable<ISvnObjectId> objectIds)
        {
            return objectIds.GroupBy(id => _svn.Common.ProjectOf(id), id => _svn.Common.RelativePathOf(id)).ToList();
        }

        /// <summary>The entries of `svn status -v` of the whole project by project-relative path (an external by its own entry).</summary>
        private Dictionary<string, SvnStatusEntry> StatusEntriesOf(HostProject project)
        {
            var result = new Dictionary<string, SvnStatusEntry>();
            foreach (var entry in SvnXml.ReadStatus(_svn.Client.RunXml(project.Path, "status", "-v", ".")))
            {
                var stPath = SvnCommonServices.PathOf(entry.Path);
                if (!result.ContainsKey(stPath) || result[stPath].Item == "external")
                    result[stPath] = entry;
            }
            return result;
        }

        /// <summary>Runs svn in the project folder with the targets appended, and reports its output; no targets, no call.</summary>
        private void RunOn(HostProject project, IEnumerable<string> paths, ISvnReporter reporter, params string[] args)
        {
            var targets = paths.Select(SvnCommonServices.TargetOf).ToList();
            if (targets.Count > 0)
                SvnReporter.Report(reporter, _svn.Client.Run(project.Path, args.Concat(targets).ToArray()));
        }
    }
}
