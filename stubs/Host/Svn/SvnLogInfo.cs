// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): one entry of `svn log --xml -v`.
namespace PELTELOR.ElreVia.Host.Svn
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnLogInfo : ISvnLogInfo
    {
        internal SvnLogInfo(XElement entry, Uri origin, Uri repositoryRoot, bool bAllProperties)
        {
            LogOrigin = origin;
            Revision = (long)entry.Attribute("revision");
            Author = (string)entry.Element("author");
            LogMessage = (string)entry.Element("msg");
            Time = SvnXml.ParseDate((string)entry.Element("date"));
            ChangedPaths = entry.Elements("paths").Elements("path").Select(p => (ISvnChangeItem)new SvnChangeItem(p, repositoryRoot)).ToArray();
            var properties = new SvnRevisionProperties();
            if (bAllProperties)
            {
                if (Author != null)
                    properties.Properties["svn:author"] = new SvnPropertyValue(Author);
                if (entry.Element("date") != null)
                    properties.Properties["svn:date"] = new SvnPropertyValue((string)entry.Element("date"));
                if (LogMessage != null)
                    properties.Properties["svn:log"] = new SvnPropertyValue(LogMessage);
            }
            foreach (var property in entry.Elements("revprops").Elements("property"))
                properties.Properties[(string)property.Attribute("name")] = new SvnPropertyValue((string)property);
            RevisionProperties = properties;
        }

        public Uri LogOrigin { get; }

        public string Author { get; }

        public string LogMessage { get; }

        public long Revision { get; }

        public DateTime Time { get; }

        public ISvnChangeItem[] ChangedPaths { get; }

        public ISvnRevisionProperties RevisionProperties { get; }
    }
}
