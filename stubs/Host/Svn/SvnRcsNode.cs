// Stand-in for the IDE's revision control model of a project (the IDE is a host program, not rebuilt): the project's own node, with the copies and moves svn records.
namespace PELTELOR.ElreVia.Host.Svn
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using PELTELOR.ElreVia.Host.Model;
    using PELTELOR.ElreVia.RevisionControlHooks;

    internal class SvnRcsNode : IRcsVirtualProjectNode
    {
        private readonly HostSvnIntegration _svn;

        internal SvnRcsNode(HostSvnIntegration svn, HostProject project, string stRelativePath)
        {
            _svn = svn;
            Project = project;
            RelativePath = stRelativePath;
        }

        internal HostProject Project { get; }

        /// <summary>Project-relative path ("" for the project).</summary>
        internal string RelativePath { get; }

        public bool IsDeleted => RelativePath.Length != 0 && !File.Exists(Project.FullPathOf(RelativePath)) && !Directory.Exists(Project.FullPathOf(RelativePath));

        public IRcsVirtualProjectNode RootNode => RelativePath.Length == 0 ? this : Create(_svn, Project, "");

        /// <summary>The copy source, when it lies in the project.</summary>
        public IRcsVirtualProjectNode CopiedFrom
        {
            get
            {
                var infos = Infos();
                var own = OwnOf(infos);
                var stRoot = OwnOf(infos, "").Url.AbsoluteUri;
                var stFrom = own?.CopyFromUrl == null ? null : new Uri(own.CopyFromUrl).AbsoluteUri;
                if (stFrom == stRoot)
                    return Create(_svn, Project, "");
                return stFrom != null && stFrom.StartsWith(stRoot + "/", StringComparison.Ordinal) ? Create(_svn, Project, Uri.UnescapeDataString(stFrom.Substring(stRoot.Length + 1))) : null;
            }
        }

        public IList<IRcsVirtualProjectNode> CopiedTo
        {
            get
            {
                var infos = Infos();
                var stUrl = OwnOf(infos)?.Url.AbsoluteUri;
                return infos.Where(i => i.CopyFromUrl != null && new Uri(i.CopyFromUrl).AbsoluteUri == stUrl).Select(i => (IRcsVirtualProjectNode)Create(_svn, Project, SvnCommonServices.PathOf(i.Path))).ToList();
            }
        }

        public IRcsVirtualProjectNode MovedFrom => NodeOf(OwnOf(Infos())?.MovedFrom);

        public IRcsVirtualProjectNode MovedTo => NodeOf(OwnOf(Infos())?.MovedTo);

        /// <summary>The node of a project-relative path: the project's own ("") or an object's.</summary>
        internal static SvnRcsNode Create(HostSvnIntegration svn, HostProject project, string stRelativePath)
        {
            return stRelativePath.Length == 0 ? new SvnRcsNode(svn, project, "") : new SvnRcsObjectNode(svn, project, stRelativePath);
        }

        private IRcsVirtualProjectNode NodeOf(string stSvnPath)
        {
            return stSvnPath == null ? null : Create(_svn, Project, SvnCommonServices.PathOf(stSvnPath));
        }

        private SvnInfo OwnOf(List<SvnInfo> infos, string stPath = null)
        {
            return infos.FirstOrDefault(i => SvnCommonServices.PathOf(i.Path) == (stPath ?? RelativePath));
        }

        private List<SvnInfo> Infos()
        {
            return SvnXml.ReadInfo(_svn.Client.RunXml(Project.Path, "info", "--depth", "infinity", "."));
        }
    }
}
