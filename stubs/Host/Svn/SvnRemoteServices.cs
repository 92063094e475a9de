// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): checks of repository URLs and the log.
namespace PELTELOR.ElreVia.Host.Svn
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnRemoteServices : ISvnRemoteServices3
    {
        private readonly HostSvnIntegration _svn;

        internal SvnRemoteServices(HostSvnIntegration svn)
        {
            _svn = svn;
        }

        /// <summary>The URL must exist at the revision and be a directory.</summary>
        public void CheckUrlForExistingProject(ISvnUrlAcceptFilterArgs args)
        {
            string stError;
            var info = TryInfo(args.Url, args.Revision, out stError);
            if (info == null)
                args.Deny(stError);
            else if (info.NodeKind != SvnNodeKind.Directory)
                args.Deny("svn: URL '" + args.Url + "' refers to a file, not a directory");
            else
                args.Accept(args.Url.ToString());
        }

        /// <summary>The URL must not exist, while its parent does.</summary>
        public void CheckUrlForNewProject(ISvnUrlAcceptFilterArgs args)
        {
            string stError;
            if (TryInfo(args.Url, null, out stError) != null)
            {
                args.Deny("svn: Path '" + args.Url + "' already exists");
                return;
            }
            if (TryInfo(new Uri(args.Url.AbsoluteUri.TrimEnd('/') + "/.."), null, out stError) == null)
                args.Deny(stError);
            else
                args.Accept(args.Url.ToString());
        }

        /// <summary>A check that an external's URL exists (at the revision given).</summary>
        public Action<ISvnUrlAcceptFilterArgs> CheckUrlByParentFactory(ISvnObjectId parentId)
        {
            return args =>
            {
                string stError;
                if (TryInfo(args.Url, args.Revision, out stError) == null)
                    args.Deny(stError);
                else
                    args.Accept(args.Url.ToString());
            };
        }

        public IList<ISvnLogInfo> GetLog(Uri url, ISvnRevisionRange revisionRange, int nLimit, bool bStopOnCopy, bool bRetrieveAllProperties, ISvnReporter reporter)
        {
            return GetLog(url, new[] { revisionRange }, nLimit, bStopOnCopy, bRetrieveAllProperties, reporter);
        }

        /// <summary>`svn log --xml -v`, one call per range (a null range: svn's default).</summary>
        public IList<ISvnLogInfo> GetLog(Uri url, IEnumerable<ISvnRevisionRange> revisionRanges, int nLimit, bool bStopOnCopy, bool bRetrieveAllProperties, ISvnReporter reporter)
        {
            var root = new Uri(_svn.Client.Run(Path.GetTempPath(), "info", "--show-item", "repos-root-url", url.AbsoluteUri).Trim());
            var result = new List<ISvnLogInfo>();
            foreach (var range in revisionRanges)
            {
                var args = new List<string> { "log", "-v" };
                if (range != null)
                    args.AddRange(new[] { "-r", range.ToString() });
                if (nLimit > 0)
                    args.AddRange(new[] { "-l", nLimit.ToString(CultureInfo.InvariantCulture) });
                if (bStopOnCopy)
                    args.Add("--stop-on-copy");
                if (bRetrieveAllProperties)
                    args.Add("--with-all-revprops");
                args.Add(url.AbsoluteUri);
                result.AddRange(SvnXml.ReadLog(_svn.Client.RunXml(Path.GetTempPath(), args.ToArray()), url, root, bRetrieveAllProperties));
            }
            return result;
        }

        /// <summary>`svn info` of a URL at a revision (peg and operative), or null with svn's error text.</summary>
        internal SvnInfo TryInfo(Uri url, ISvnRevision revision, out string stError)
        {
            var stRevision = SvnRevision.ArgOf(revision);
            var stTarget = url.AbsoluteUri + (stRevision == null ? "" : "@" + stRevision);
            string stOutput;
            if (!_svn.Client.TryRun(Path.GetTempPath(), out stOutput, out stError, "info", "--xml", "--depth", "empty", stTarget))
                return null;
            return SvnXml.ReadInfo(XDocument.Parse(stOutput)).FirstOrDefault();
        }
    }
}
