// Stand-in for the IDE's node of a project's revision control model (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.RevisionControlHooks
{
    using System.Collections.Generic;

    public interface IRcsVirtualProjectNode
    {
        bool IsDeleted { get; }

        IRcsVirtualProjectNode RootNode { get; }

        IRcsVirtualProjectNode CopiedFrom { get; }

        IList<IRcsVirtualProjectNode> CopiedTo { get; }

        IRcsVirtualProjectNode MovedFrom { get; }

        IRcsVirtualProjectNode MovedTo { get; }
    }
}
