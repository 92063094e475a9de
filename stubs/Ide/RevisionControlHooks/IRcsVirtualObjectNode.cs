// Stand-in for the IDE's object node of a project's revision control model (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.RevisionControlHooks
{
    using System;

    public interface IRcsVirtualObjectNode : IRcsVirtualProjectNode
    {
        Guid ObjectGuid { get; }
    }
}
