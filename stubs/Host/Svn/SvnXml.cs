// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): reads svn's XML output.
namespace PELTELOR.ElreVia.Host.Svn
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Xml.Linq;

    internal static class SvnXml
    {
        /// <summary>Entries of <c>svn status --xml -v</c>, changelist members included; entries of externals' targets are marked.</summary>
        internal static List<SvnStatusEntry> ReadStatus(XDocument doc)
        {
            var externals = new List<string>();
            var result = new List<SvnStatusEntry>();
            foreach (var entry in doc.Descendants("entry"))
            {
                var wc = entry.Element("wc-status");
                var repos = entry.Element("repos-status");
                var item = new SvnStatusEntry
                {
                    Path = ((string)entry.Attribute("path")).Replace('\\', '/'),
                    Item = (string)wc?.Attribute("item"),
                    Props = (string)wc?.Attribute("props"),
                    Revision = (long?)wc?.Attribute("revision") ?? -1,
                    CommittedRevision = (long?)wc?.Element("commit")?.Attribute("revision") ?? -1,
                    Author = (string)wc?.Element("commit")?.Element("author"),
                    Copied = (string)wc?.Attribute("copied") == "true",
                    Switched = (string)wc?.Attribute("switched") == "true",
                    TreeConflicted = (string)wc?.Attribute("tree-conflicted") == "true",
                    WcLocked = (string)wc?.Attribute("wc-locked") == "true",
                    LockOwner = (string)wc?.Element("lock")?.Element("owner"),
                    LockToken = (string)wc?.Element("lock")?.Element("token"),
                    MovedFrom = (string)wc?.Attribute("moved-from"),
                    MovedTo = (string)wc?.Attribute("moved-to"),
                    Changelist = entry.Parent.Name == "changelist" ? (string)entry.Parent.Attribute("name") : null,
                    RemoteItem = (string)repos?.Attribute("item"),
                    RemoteProps = (string)repos?.Attribute("props"),
                    RemoteLockOwner = (string)repos?.Element("lock")?.Element("owner"),
                    RemoteLockToken = (string)repos?.Element("lock")?.Element("token"),
                };
                if (item.Item == "external")
                    externals.Add(item.Path);
                result.Add(item);
            }
            foreach (var item in result)
                item.InExternal = externals.Any(e => item.Path == e || item.Path.StartsWith(e + "/", StringComparison.Ordinal));
            return result;
        }

        /// <summary>Entries of <c>svn info --xml</c>.</summary>
        internal static List<SvnInfo> ReadInfo(XDocument doc)
        {
            return doc.Descendants("entry").Select(e => new SvnInfo(e)).ToList();
        }

        /// <summary>Entries of <c>svn log --xml -v</c> of the URL; changed paths are made absolute with the repository root.</summary>
        internal static List<SvnLogInfo> ReadLog(XDocument doc, Uri origin, Uri repositoryRoot, bool bAllProperties)
        {
            return doc.Descendants("logentry").Select(e => new SvnLogInfo(e, origin, repositoryRoot, bAllProperties)).ToList();
        }

        /// <summary>An svn date (UTC, ISO 8601) as a UTC DateTime; MinValue when missing.</summary>
        internal static DateTime ParseDate(string stDate)
        {
            return stDate == null ? DateTime.MinValue : DateTime.Parse(stDate, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        }
    }
}
