// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): one changed path of a log entry.
namespace PELTELOR.ElreVia.Host.Svn
{
    using System;
    using System.Xml.Linq;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnChangeItem : ISvnChangeItem
    {
        internal SvnChangeItem(XElement path, Uri repositoryRoot)
        {
            Path = (string)path;
            RepositoryPath = repositoryRoot == null ? null : new Uri(repositoryRoot.AbsoluteUri.TrimEnd('/') + Path);
            switch ((string)path.Attribute("action"))
            {
                case "A":
                    Action = SvnChangeAction.Add;
                    break;
                case "D":
                    Action = SvnChangeAction.Delete;
                    break;
                case "R":
                    Action = SvnChangeAction.Replace;
                    break;
                default:
                    Action = SvnChangeAction.Modify;
                    break;
            }
            CopyFromPath = (string)path.Attribute("copyfrom-path");
            CopyFromRevision = (long?)path.Attribute("copyfrom-rev") ?? -1;
        }

        public string Path { get; }

        public Uri RepositoryPath { get; }

        public SvnChangeAction Action { get; }

        public string CopyFromPath { get; }

        public long CopyFromRevision { get; }
    }
}
