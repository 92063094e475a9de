// Stand-in for a node of the IDE's project structure (a host program, not rebuilt): a file or folder of the project folder.
namespace PELTELOR.ElreVia.Host.Model
{
    using System;
    using System.IO;
    using System.Linq;
    using PELTELOR.ElreVia.Core.Objects;

    internal sealed class HostNode : IPSNode
    {
        internal HostNode(HostProject project, string stRelativePath)
        {
            Project = project;
            RelativePath = stRelativePath;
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
                return nSlash < 0 ? null : new HostNode(Project, RelativePath.Substring(0, nSlash));
            }
        }

        public bool IsFolder => Directory.Exists(Project.FullPathOf(RelativePath));

        public int Index
        {
            get
            {
                int nSlash = RelativePath.LastIndexOf('/');
                return Project.Children(nSlash < 0 ? "" : RelativePath.Substring(0, nSlash), false).ToList().IndexOf(RelativePath);
            }
        }

        public Type ObjectType => IsFolder ? typeof(FolderObject) : typeof(FileObject);

        public Type[] EmbeddedObjectTypes => Type.EmptyTypes;

        public string GetName(bool bResolveLocalizedDisplayName)
        {
            return RelativePath.Substring(RelativePath.LastIndexOf('/') + 1);
        }
    }
}
