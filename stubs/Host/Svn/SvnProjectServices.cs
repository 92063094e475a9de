// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): the project services; checkout, import, commit, update, info, status and disconnect.
namespace PELTELOR.ElreVia.Host.Svn
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;
    using PELTELOR.ElreVia.SubversionIntegration;
    using PELTELOR.ElreVia.VersionCompatibilityManager;

    /// <summary>Split by owner: this file (project jobs), .Objects.cs (object jobs), .Repository.cs (switch, merge, copy, externals, settings).</summary>
    internal sealed partial class SvnProjectServices : ISvnProjectServices13
    {
        private readonly HostSvnIntegration _svn;

        internal SvnProjectServices(HostSvnIntegration svn)
        {
            _svn = svn;
        }

        public SvnCheckoutFlags DefaultCheckoutFlags => SvnCheckoutFlags.AsPrimaryProject;

        public int CheckoutProject(Uri url, ISvnRevision revision, string stProjectPath, string stProjectName, bool bAsPrimaryProject, bool bOmitExternals, ISvnReporter reporter)
        {
            return CheckoutProject(url, revision, stProjectPath, stProjectName, bAsPrimaryProject, bOmitExternals, false, reporter);
        }

        public int CheckoutProject(Uri url, ISvnRevision revision, string stProjectPath, string stProjectName, bool bAsPrimaryProject, bool bOmitExternals, bool bAsLibrary, ISvnReporter reporter)
        {
            var flags = (bAsPrimaryProject ? SvnCheckoutFlags.AsPrimaryProject : 0) | (bOmitExternals ? SvnCheckoutFlags.OmitExternals : 0) | (bAsLibrary ? SvnCheckoutFlags.Library : SvnCheckoutFlags.Project);
            return CheckoutProject(url, revision, stProjectPath, stProjectName, flags, 0, reporter, null);
        }

        /// <summary>`svn checkout URL@REV` into the folder project path/name, opened as a project (a library is a project here too).</summary>
        public int CheckoutProject(Uri url, ISvnRevision revision, string stProjectPath, string stProjectName, SvnCheckoutFlags flags, VersionUpdateFlags versionUpdateFlags, ISvnReporter reporter, Guid[] additionalGuids)
        {
            var stDir = Path.GetFullPath(Path.Combine(stProjectPath, stProjectName));
            var stRevision = SvnRevision.ArgOf(revision);
            var args = new List<string> { "checkout", url.AbsoluteUri + (stRevision == null ? "" : "@" + stRevision), stDir };
            if ((flags & SvnCheckoutFlags.OmitExternals) != 0)
                args.Add("--ignore-externals");
            SvnReporter.Report(reporter, _svn.Client.Run(Path.GetTempPath(), args.ToArray()));
            return _svn.Projects.Open(stDir, (flags & SvnCheckoutFlags.AsPrimaryProject) != 0).Handle;
        }

        /// <summary>`svn import` of the project folder to the URL, then `svn checkout --force` of the URL over the folder.</summary>
        public void ImportProject(int nProjectHandle, Uri url, string stMessage, SvnVersionInfoMode versionInfoMode, ISvnReporter reporter)
        {
            var project = _svn.Projects.Get(nProjectHandle);
            SvnReporter.Report(reporter, _svn.Client.Run(project.Path, "import", ".", url.AbsoluteUri, "--force-log", "-m", stMessage ?? ""));
            SvnReporter.Report(reporter, _svn.Client.Run(project.Path, "checkout", "--force", url.AbsoluteUri, "."));
        }

        public void Commit(IEnumerable<ISvnObjectId> objectIds, string stMessage, bool bKeepLocks, bool bKeepChangelists, ICollection<string> changelists, ISvnReporter reporter)
        {
            Commit(objectIds, stMessage, bKeepLocks, bKeepChangelists, SvnDepth.Empty, changelists, reporter);
        }

        /// <summary>`svn commit --depth empty` of the changed paths at or below the objects (to the depth), those in `ignore-on-commit` left out.</summary>
        public void Commit(IEnumerable<ISvnObjectId> objectIds, string stMessage, bool bKeepLocks, bool bKeepChangelists, SvnDepth depth, ICollection<string> changelists, ISvnReporter reporter)
        {
            foreach (var group in objectIds.GroupBy(_svn.Common.ProjectOf))
            {
                var status = new List<string> { "status", "--ignore-externals", "--depth", DepthOf(depth) };
                status.AddRange(TargetsOf(group));
                var ignoredFolders = IgnoredFoldersOf(group.Key);
                var paths = SvnXml.ReadStatus(_svn.Client.RunXml(group.Key.Path, status.ToArray()))
                    .Where(e => SvnStatusCache.IsLocalChange(e) && e.Changelist != IgnoreOnCommit && !ignoredFolders.Contains(group.Key.FullPathOf(SvnCommonServices.PathOf(e.Path))))
                    .Select(e => SvnCommonServices.TargetOf(SvnCommonServices.PathOf(e.Path))).Distinct().ToList();
                if (paths.Count == 0)
                    continue;
                var args = new List<string> { "commit", "--depth", "empty", "--force-log", "-m", stMessage ?? "" };
                if (bKeepLocks)
                    args.Add("--no-unlock");
                if (bKeepChangelists)
                    args.Add("--keep-changelists");
                AddChangelists(args, changelists);
                args.AddRange(paths);
                SvnReporter.Report(reporter, _svn.Client.Run(group.Key.Path, args.ToArray()));
            }
        }

        public void Update(IEnumerable<ISvnObjectId> objectIds, ISvnRevision revision, bool bRecursive, bool bOmitExternals, ISvnReporter reporter)
        {
            Update(objectIds, revision, bRecursive ? SvnDepth.Infinity : SvnDepth.Empty, bOmitExternals, reporter);
        }

        /// <summary>`svn update -r N` of the objects; HEAD (or none) is first pinned to HEAD's number, so all objects get one revision.</summary>
        public void Update(IEnumerable<ISvnObjectId> objectIds, ISvnRevision revision, SvnDepth depth, bool bOmitExternals, ISvnReporter reporter)
        {
            foreach (var group in objectIds.GroupBy(_svn.Common.ProjectOf))
            {
                var stRevision = SvnRevision.ArgOf(revision);
                if (stRevision == null || stRevision == "HEAD")
                    stRevision = _svn.Client.Run(group.Key.Path, "info", "--show-item", "revision", "-r", "HEAD", ".").Trim();
                var args = new List<string> { "update", "--depth", DepthOf(depth), "-r", stRevision };
                if (bOmitExternals)
                    args.Add("--ignore-externals");
                args.AddRange(TargetsOf(group));
                SvnReporter.Report(reporter, _svn.Client.Run(group.Key.Path, args.ToArray()));
            }
        }

        /// <summary>Removes the project folder's own admin folder (.svn, when it is a working copy root); the project stays open, unversioned.</summary>
        public void DisconnectProject(int nProjectHandle, ISvnReporter reporter)
        {
            var stAdmin = Path.Combine(_svn.Projects.Get(nProjectHandle).Path, ".svn");
            if (Directory.Exists(stAdmin))
                Directory.Delete(stAdmin, true);
        }

        /// <summary>`svn info --xml` of the object (with <c>-r</c> when a revision is given).</summary>
        public IList<ISvnInfo> GetInfo(ISvnObjectId objectId, ISvnRevision revision, SvnDepth depth, ICollection<string> changelists, ISvnReporter reporter)
        {
            var args = new List<string> { "info", "--depth", DepthOf(depth) };
            var stRevision = SvnRevision.ArgOf(revision);
            if (stRevision != null)
                args.AddRange(new[] { "-r", stRevision });
            AddChangelists(args, changelists);
            args.Add(SvnCommonServices.TargetOf(_svn.Common.RelativePathOf(objectId)));
            return SvnXml.ReadInfo(_svn.Client.RunXml(_svn.Common.ProjectOf(objectId).Path, args.ToArray())).Cast<ISvnInfo>().ToList();
        }

        /// <summary>`svnversion` of the project folder, and the last change from `svn info`.</summary>
        public ISvnWorkingCopyVersionSummary GetVersionSummary(int nProjectHandle, string stTrailUrl, ISvnReporter reporter)
        {
            var project = _svn.Projects.Get(nProjectHandle);
            var stSummary = stTrailUrl == null ? _svn.Client.RunSvnVersion(project.Path, ".") : _svn.Client.RunSvnVersion(project.Path, ".", stTrailUrl);
            string stOutput, stError;
            SvnInfo info = null;
            if (_svn.Client.TryRun(project.Path, out stOutput, out stError, "info", "--xml", "."))
                info = SvnXml.ReadInfo(XDocument.Parse(stOutput)).FirstOrDefault();
            return new SvnWorkingCopyVersionSummary(stSummary, info?.LastChangeAuthor, info?.LastChangeTime ?? DateTime.MinValue);
        }

        /// <summary>The working copy root folder of the project, or null when it is not a working copy.</summary>
        public string GetWcRootDir(int nProjectHandle)
        {
            return _svn.Common.WcRootOf(_svn.Projects.Get(nProjectHandle));
        }

        public bool IsVersioned(ISvnObjectId objectId)
        {
            var status = _svn.Status.GetStatus(objectId).FileStatus;
            return status != SvnStatus.Unversioned && status != SvnStatus.Ignored && status != SvnStatus.None;
        }

        public IList<ISvnStatusInfo> GetStatus(ISvnObjectId objectId, bool bGetAll, SvnDepth depth, bool bContactServer, ICollection<string> changelists, ISvnReporter reporter)
        {
            var project = _svn.Common.ProjectOf(objectId);
            var args = new List<string> { "status", "--depth", DepthOf(depth) };
            if (bGetAll)
                args.Add("-v");
            if (bContactServer)
                args.Add("-u");
            AddChangelists(args, changelists);
            args.Add(SvnCommonServices.TargetOf(_svn.Common.RelativePathOf(objectId)));
            var result = new List<ISvnStatusInfo>();
            foreach (var entry in SvnXml.ReadStatus(_svn.Client.RunXml(project.Path, args.ToArray())))
            {
                var stPath = SvnCommonServices.PathOf(entry.Path);
                // An object that only the repository holds (an incoming add) has no node.
                var info = entry.Item == "none" ? new SvnObjectInfo(new SvnObjectId(project.Handle, project.GuidOf(stPath)), stPath, null) : _svn.Common.InfoOf(project, stPath);
                result.Add(new SvnStatusInfo(info, project.FullPathOf(stPath), entry));
            }
            return result;
        }

        /// <summary>IncludeAll: the entries with a local change only (not every versioned one, as bGetAll gives); IncludeUpdates: `svn status -u`.</summary>
        public IList<ISvnStatusInfo> GetStatus(ISvnObjectId objectId, SvnGetStatusFlags flags, SvnDepth depth, ICollection<string> changelists, ISvnReporter reporter)
        {
            var result = GetStatus(objectId, false, depth, (flags & SvnGetStatusFlags.IncludeUpdates) != 0, changelists, reporter);
            return (flags & SvnGetStatusFlags.IncludeAll) == 0 ? result : result.Where(s => s.RemoteUpdated || SvnStatusCache.IsLocalChange(((SvnStatusInfo)s).Entry)).ToList();
        }

        /// <summary>svn's name of a depth.</summary>
        internal static string DepthOf(SvnDepth depth)
        {
            return depth == SvnDepth.Empty ? "empty" : "infinity";
        }

        /// <summary>Adds <c>--cl NAME</c> for each changelist given.</summary>
        internal static void AddChangelists(List<string> args, ICollection<string> changelists)
        {
            if (changelists != null)
                foreach (var stChangelist in changelists)
                    args.AddRange(new[] { "--cl", stChangelist });
        }

        /// <summary>The svn targets of objects of one project: their paths, "." for the project.</summary>
        private List<string> TargetsOf(IEnumerable<ISvnObjectId> objectIds)
        {
            return objectIds.Select(id => SvnCommonServices.TargetOf(_svn.Common.RelativePathOf(id))).Distinct().ToList();
        }
    }
}
