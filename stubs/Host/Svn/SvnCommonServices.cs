// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): object ids, object infos, revisions and the offline mode.
namespace PELTELOR.ElreVia.Host.Svn
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using PELTELOR.ElreVia.Core.Objects;
    using PELTELOR.ElreVia.Host.Model;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnCommonServices : ISvnCommonServices
    {
        private readonly HostSvnIntegration _svn;

        internal SvnCommonServices(HostSvnIntegration svn)
        {
            _svn = svn;
        }

        public bool OfflineMode { get; private set; }

        public void SetOfflineMode(bool bOfflineMode)
        {
            OfflineMode = bOfflineMode;
        }

        public ISvnObjectId CreateObjectId(int nProjectHandle, Guid objectGuid)
        {
            return new SvnObjectId(nProjectHandle, objectGuid);
        }

        public ISvnObjectId CreateObjectId(IPSNode node)
        {
            if (node is HostNode hostNode)
                return new SvnObjectId(hostNode.Project.Handle, hostNode.ObjectGuid);
            if (node is SvnDeletedNode deletedNode)
                return new SvnObjectId(deletedNode.Project.Handle, deletedNode.ObjectGuid);
            throw new ArgumentException("Not a node of an open project", nameof(node));
        }

        public ISvnObjectInfo GetObjectInfo(ISvnObjectId objectId)
        {
            var project = ProjectOf(objectId);
            var stPath = RelativePathOf(objectId);
            if (stPath.Length == 0)
                return new SvnObjectInfo((SvnObjectId)objectId, stPath, null);
            var stFull = project.FullPathOf(stPath);
            if (File.Exists(stFull) || Directory.Exists(stFull))
                return new SvnObjectInfo((SvnObjectId)objectId, stPath, new HostNode(project, stPath));
            string stOutput, stError;
            if (!_svn.Client.TryRun(project.Path, out stOutput, out stError, "info", "--xml", "--depth", "empty", stPath))
                throw new ArgumentException("No object " + stPath + " in " + project.Path + ": " + stError);
            var info = SvnXml.ReadInfo(System.Xml.Linq.XDocument.Parse(stOutput)).First();
            return new SvnObjectInfo((SvnObjectId)objectId, stPath, new SvnDeletedNode(this, project, stPath, info.NodeKind == SvnNodeKind.Directory));
        }

        /// <summary>The objects below a folder: those on disk, and those svn knows but the disk lacks (deleted nodes), in name order.</summary>
        public IList<ISvnObjectInfo> GetChildren(ISvnObjectId parentId)
        {
            var project = ProjectOf(parentId);
            var stParent = RelativePathOf(parentId);
            var result = new SortedDictionary<string, ISvnObjectInfo>(StringComparer.Ordinal);
            foreach (var stChild in project.Children(stParent, false))
                result[stChild] = InfoOf(project, stChild, new HostNode(project, stChild));
            string stOutput, stError;
            if (_svn.Client.TryRun(project.Path, out stOutput, out stError, "info", "--xml", "--depth", "immediates", TargetOf(stParent)))
            {
                foreach (var info in SvnXml.ReadInfo(System.Xml.Linq.XDocument.Parse(stOutput)))
                {
                    var stChild = PathOf(info.Path);
                    if (stChild == stParent || result.ContainsKey(stChild))
                        continue;
                    result[stChild] = InfoOf(project, stChild, new SvnDeletedNode(this, project, stChild, info.NodeKind == SvnNodeKind.Directory));
                }
            }
            return result.Values.ToList();
        }

        public ISvnRevision CreateRevision(SvnRevisionType revisionType)
        {
            return new SvnRevision(revisionType);
        }

        public ISvnRevision CreateRevision(long lRevision)
        {
            return new SvnRevision(lRevision);
        }

        public ISvnRevision CreateRevision(int nRevision)
        {
            return new SvnRevision((long)nRevision);
        }

        public ISvnRevision CreateRevision(DateTime date)
        {
            return new SvnRevision(date);
        }

        public ISvnRevisionRange CreateRevisionRange(ISvnRevision start, ISvnRevision end)
        {
            return new SvnRevisionRange(start, end);
        }

        /// <summary>One status a object, the first one of each.</summary>
        public IList<ISvnStatusInfo> ConsolidateStatusInfos(IList<ISvnStatusInfo> statusInfos)
        {
            var seen = new HashSet<ISvnObjectId>();
            return statusInfos.Where(s => seen.Add(s.ObjectInfo.ObjectId)).ToList();
        }

        /// <summary>The open project of an object id.</summary>
        internal HostProject ProjectOf(ISvnObjectId objectId)
        {
            return _svn.Projects.Get(((SvnObjectId)objectId).ProjectHandle);
        }

        /// <summary>The project-relative path of an object id ("" for the project); ArgumentException for an unknown guid.</summary>
        internal string RelativePathOf(ISvnObjectId objectId)
        {
            var stPath = ProjectOf(objectId).RelativePathOf(((SvnObjectId)objectId).ObjectGuid);
            if (stPath == null)
                throw new ArgumentException("No object " + ((SvnObjectId)objectId).ObjectGuid + " in project " + ProjectOf(objectId).Path);
            return stPath;
        }

        /// <summary>The full path of an object id on disk.</summary>
        internal string FullPathOf(ISvnObjectId objectId)
        {
            return ProjectOf(objectId).FullPathOf(RelativePathOf(objectId));
        }

        /// <summary>The svn target (run in the project folder) of a project-relative path: "." for the project.</summary>
        internal static string TargetOf(string stRelativePath)
        {
            return stRelativePath.Length == 0 ? "." : stRelativePath;
        }

        /// <summary>The project-relative path of a path svn wrote when run in the project folder.</summary>
        internal static string PathOf(string stSvnPath)
        {
            stSvnPath = stSvnPath.Replace('\\', '/');
            return stSvnPath == "." ? "" : stSvnPath.StartsWith("./", StringComparison.Ordinal) ? stSvnPath.Substring(2) : stSvnPath;
        }

        /// <summary>The object info of a project-relative path, with the node given or looked up.</summary>
        internal ISvnObjectInfo InfoOf(HostProject project, string stRelativePath, IPSNode node = null)
        {
            var id = new SvnObjectId(project.Handle, project.GuidOf(stRelativePath));
            return node == null ? GetObjectInfo(id) : new SvnObjectInfo(id, stRelativePath, node);
        }

        /// <summary>The working copy root of a project folder that svn knows itself (`svn info --show-item wc-root`), or null.</summary>
        internal string WcRootOf(HostProject project)
        {
            string stOutput, stError;
            return _svn.Client.TryRun(project.Path, out stOutput, out stError, "info", "--show-item", "wc-root", ".") ? stOutput.Trim() : null;
        }
    }
}
