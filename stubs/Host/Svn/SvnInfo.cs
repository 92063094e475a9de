// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): one entry of `svn info --xml`.
namespace PELTELOR.ElreVia.Host.Svn
{
    using System;
    using System.Xml.Linq;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnInfo : ISvnInfo
    {
        internal SvnInfo(XElement entry)
        {
            var wc = entry.Element("wc-info");
            var commit = entry.Element("commit");
            Path = ((string)entry.Attribute("path")).Replace('\\', '/');
            NodeKind = (string)entry.Attribute("kind") == "dir" ? SvnNodeKind.Directory : SvnNodeKind.File;
            Revision = new SvnRevision(long.TryParse((string)entry.Attribute("revision"), out var lRevision) ? lRevision : -1);
            Url = new Uri((string)entry.Element("url"));
            RepositoryRoot = new Uri((string)entry.Element("repository").Element("root"));
            var stUuid = (string)entry.Element("repository").Element("uuid");
            RepositoryId = stUuid == null ? Guid.Empty : new Guid(stUuid);
            Checksum = (string)wc?.Element("checksum");
            ContentTime = SvnXml.ParseDate((string)wc?.Element("text-updated"));
            WcRoot = (string)wc?.Element("wcroot-abspath");
            CopyFromUrl = (string)wc?.Element("copy-from-url");
            CopyFromRevision = (long?)wc?.Element("copy-from-rev") ?? -1;
            MovedFrom = (string)wc?.Element("moved-from");
            MovedTo = (string)wc?.Element("moved-to");
            switch ((string)wc?.Element("schedule"))
            {
                case "add":
                    Schedule = SvnSchedule.Add;
                    break;
                case "delete":
                    Schedule = SvnSchedule.Delete;
                    break;
                case "replace":
                    Schedule = SvnSchedule.Replace;
                    break;
                default:
                    Schedule = SvnSchedule.Normal;
                    break;
            }
            LastChangeRevision = new SvnRevision((long?)commit?.Attribute("revision") ?? -1);
            LastChangeAuthor = (string)commit?.Element("author");
            LastChangeTime = SvnXml.ParseDate((string)commit?.Element("date"));
        }

        /// <summary>Path as svn wrote it (relative to the folder svn ran in, or the URL's name).</summary>
        internal string Path { get; }

        internal string WcRoot { get; }

        internal string CopyFromUrl { get; }

        internal long CopyFromRevision { get; }

        internal string MovedFrom { get; }

        internal string MovedTo { get; }

        public string Checksum { get; }

        public DateTime ContentTime { get; }

        public string LastChangeAuthor { get; }

        public ISvnRevision LastChangeRevision { get; }

        public DateTime LastChangeTime { get; }

        public Guid RepositoryId { get; }

        public Uri RepositoryRoot { get; }

        public ISvnRevision Revision { get; }

        public SvnSchedule Schedule { get; }

        public Uri Url { get; }

        public SvnNodeKind NodeKind { get; }
    }
}
