// Stand-in for the IDE's revision control model of a project (the IDE is a host program, not rebuilt): the node of an object.
namespace PELTELOR.ElreVia.Host.Svn
{
    using System;
    using PELTELOR.ElreVia.Host.Model;
    using PELTELOR.ElreVia.RevisionControlHooks;

    internal sealed class SvnRcsObjectNode : SvnRcsNode, IRcsVirtualObjectNode
    {
        internal SvnRcsObjectNode(HostSvnIntegration svn, HostProject project, string stRelativePath)
            : base(svn, project, stRelativePath)
        {
        }

        public Guid ObjectGuid => Project.GuidOf(RelativePath);
    }
}
