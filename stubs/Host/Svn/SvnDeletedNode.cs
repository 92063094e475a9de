// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): a node that svn knows but the disk lacks.
namespace PELTELOR.ElreVia.Host.Svn
{
    using System;
    using System.Linq;
    using PELTELOR.ElreVia.Core.Objects;
    using PELTELOR.ElreVia.Host.Model;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnDeletedNode : ISvnDeletedPSNode
    {
        private readonly SvnCommonServices _services;

        internal SvnDeletedNode(SvnCommonServices services, HostProject project, string stRelativePath, bool bIsFolder)
        {
            _services = services;
            Project = project;
            RelativePath = stRelativePath;
            IsFolder = bIsFolder;
            ObjectGuid = project.GuidOf(stRelativePath);
        }

        internal HostProject Project { get; }

        internal string RelativePath { get; }

        public Guid ObjectGuid { get; }

        public IPSNode ParentNode
        {
            get
            {
                int nSlash = RelativePath.LastIndexOf('/');
                return nSlash < 0 ? null : _services.GetObjectInfo(_services.CreateObjectId(Project.Handle, Project.GuidOf(RelativePath.Substring(0, nSlash)))).Node;
            }
        }

        public bool IsFolder { get; }

        public int Index
        {
            get
            {
                int nSlash = RelativePath.LastIndexOf('/');
                var parentId = _services.CreateObjectId(Project.Handle, nSlash < 0 ? Guid.Empty : Project.GuidOf(RelativePath.Substring(0, nSlash)));
                return _services.GetChildren(parentId).Select(c => ((SvnObjectInfo)c).RelativePath).ToList().IndexOf(RelativePath);
            }
        }

        public Type ObjectType => IsFolder ? typeof(FolderObject) : typeof(FileObject);

        public Type[] EmbeddedObjectTypes => Type.EmptyTypes;

        public string GetName(bool bResolveLocalizedDisplayName)
        {
            return RelativePath.Substring(RelativePath.LastIndexOf('/') + 1);
        }

        public override bool Equals(object obj)
        {
            var other = obj as SvnDeletedNode;
            return other != null && other.Project == Project && other.RelativePath == RelativePath;
        }

        public override int GetHashCode()
        {
            return ObjectGuid.GetHashCode();
        }
    }
}
