// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): the project services' repository jobs (switch, merge, copy, revert to a revision, externals, settings).
namespace PELTELOR.ElreVia.Host.Svn
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed partial class SvnProjectServices
    {
        private readonly Dictionary<int, SvnProjectConfiguration> _configurations = new Dictionary<int, SvnProjectConfiguration>();

        /// <summary>`svn switch URL . [-r REV]`.</summary>
        public void Switch(int nProjectHandle, Uri url, ISvnRevision revision, ISvnReporter reporter)
        {
            var args = new List<string> { "switch", url.AbsoluteUri, "." };
            AddRevision(args, revision);
            _svn.Client.Run(_svn.Projects.Get(nProjectHandle).Path, args.ToArray());
        }

        /// <summary>`svn merge [-r A:B | -c N]... [options] URL .`: a range with equal ends merges that one change; no ranges, svn's automatic merge.</summary>
        public void Merge(int nProjectHandle, Uri url, IEnumerable<ISvnRevisionRange> revisionRanges, SvnMergeFlags flags, ISvnReporter reporter)
        {
            var args = new List<string> { "merge" };
            foreach (SvnRevisionRange range in revisionRanges ?? Enumerable.Empty<ISvnRevisionRange>())
            {
                if (range.Start.Revision >= 0 && range.Start.Revision == range.End.Revision)
                    args.AddRange(new[] { "-c", SvnRevision.ArgOf(range.Start) });
                else
                    args.AddRange(new[] { "-r", range.ToString() });
            }
            var options = new Dictionary<SvnMergeFlags, string>
            {
                { SvnMergeFlags.RecordOnly, "--record-only" },
                { SvnMergeFlags.IgnoreAncestry, "--ignore-ancestry" },
                { SvnMergeFlags.DryRun, "--dry-run" },
                { SvnMergeFlags.Force, "--force" },
                { SvnMergeFlags.AllowMixedRevisions, "--allow-mixed-revisions" },
            };
            args.AddRange(options.Where(o => (flags & o.Key) != 0).Select(o => o.Value));
            args.AddRange(new[] { url.AbsoluteUri, "." });
            _svn.Client.Run(_svn.Projects.Get(nProjectHandle).Path, args.ToArray());
        }

        /// <summary>`svn copy [-r REV] . URL -m MESSAGE`: WORKING copies the working copy with its local changes, others copy from the repository.</summary>
        public void Copy(int nProjectHandle, Uri url, string stMessage, ISvnRevision revision, ISvnReporter reporter)
        {
            var args = new List<string> { "copy" };
            if (SvnRevision.ArgOf(revision) != "WORKING")
                AddRevision(args, revision);
            args.AddRange(new[] { ".", url.AbsoluteUri, "--force-log", "-m", stMessage ?? "" });
            _svn.Client.Run(_svn.Projects.Get(nProjectHandle).Path, args.ToArray());
        }

        /// <summary>Discards the local changes (`svn revert`), updates the project to HEAD (pinned to its number), then reverse merges `svn merge -r HEAD:REV .`.</summary>
        public void RevertProjectToRevision(int nProjectHandle, bool bRecursive, ISvnRevision revision, ISvnReporter reporter)
        {
            var stPath = _svn.Projects.Get(nProjectHandle).Path;
            _svn.Client.Run(stPath, "revert", "--depth", bRecursive ? "infinity" : "empty", ".");
            var stHead = _svn.Client.Run(stPath, "info", "--show-item", "revision", "-r", "HEAD", ".").Trim();
            _svn.Client.Run(stPath, "update", "-r", stHead, ".");
            _svn.Client.Run(stPath, "merge", "-r", stHead + ":" + SvnRevision.ArgOf(revision), "--depth", bRecursive ? "infinity" : "empty", ".");
        }

        /// <summary>Adds `URL[@REV] NAME` to svn:externals of the object's folder (a date is resolved to its number), then updates that folder.</summary>
        public void IncludeExternals(ISvnObjectId objectId, Uri url, ISvnRevision revision, ISvnReporter reporter)
        {
            var project = _svn.Common.ProjectOf(objectId);
            var stFolder = _svn.Common.RelativePathOf(objectId);
            if (!Directory.Exists(project.FullPathOf(stFolder)))
                stFolder = stFolder.Substring(0, Math.Max(0, stFolder.LastIndexOf('/')));
            var stTarget = SvnCommonServices.TargetOf(stFolder);
            var stRevision = SvnRevision.ArgOf(revision);
            if (stRevision != null && stRevision.StartsWith("{", StringComparison.Ordinal))
            {
                string stError;
                stRevision = (_svn.Remote.TryInfo(url, revision, out stError) ?? throw SvnClient.CreateException(stError)).Revision.ToString();
            }
            var stName = Uri.UnescapeDataString(url.AbsolutePath.TrimEnd('/').Split('/').Last());
            var stLine = url.AbsoluteUri + (stRevision == null || stRevision == "HEAD" ? "" : "@" + stRevision) + " " + stName;
            string stOld, stNoProperty;
            if (!_svn.Client.TryRun(project.Path, out stOld, out stNoProperty, "propget", "svn:externals", stTarget))
                stOld = "";
            var stFile = Path.GetTempFileName();
            try
            {
                File.WriteAllText(stFile, (stOld.TrimEnd() + "\n" + stLine).Trim() + "\n");
                _svn.Client.Run(project.Path, "propset", "svn:externals", "-F", stFile, stTarget);
            }
            finally
            {
                File.Delete(stFile);
            }
            _svn.Client.Run(project.Path, "update", stTarget);
        }

        /// <summary>One line per object that keeps a merge from being safe (local change, switched, other revision than the project); null for none.</summary>
        public string CheckObjectsPreventingSafeMerge(int nProjectHandle, ISvnReporter reporter)
        {
            var entries = SvnXml.ReadStatus(_svn.Client.RunXml(_svn.Projects.Get(nProjectHandle).Path, "status", "-v", "."));
            var lRevision = entries.FirstOrDefault(e => e.Path == ".")?.Revision ?? -1;
            var lines = new List<string>();
            foreach (var entry in entries.Where(e => !e.InExternal && e.Item != "external" && e.Item != "unversioned" && e.Item != "ignored"))
            {
                var reasons = new List<string>();
                if (SvnStatusCache.IsLocalChange(entry))
                    reasons.Add(entry.Item == "normal" ? "properties modified" : entry.Item);
                if (entry.Switched)
                    reasons.Add("switched");
                if (entry.Revision >= 0 && entry.Revision != lRevision)
                    reasons.Add("revision " + entry.Revision);
                if (reasons.Count > 0)
                    lines.Add(entry.Path + ": " + string.Join(", ", reasons));
            }
            return lines.Count == 0 ? null : string.Join("\n", lines);
        }

        /// <summary>The project's settings, kept in memory per project while the host runs.</summary>
        public ISvnProjectConfiguration GetProjectConfiguration(int nProjectHandle)
        {
            _svn.Projects.Get(nProjectHandle);
            SvnProjectConfiguration configuration;
            if (!_configurations.TryGetValue(nProjectHandle, out configuration))
                _configurations[nProjectHandle] = configuration = new SvnProjectConfiguration(_svn);
            return configuration;
        }

        /// <summary>Adds <c>-r REV</c> when a revision is given.</summary>
        private static void AddRevision(List<string> args, ISvnRevision revision)
        {
            var stRevision = SvnRevision.ArgOf(revision);
            if (stRevision != null)
                args.AddRange(new[] { "-r", stRevision });
        }
    }
}
