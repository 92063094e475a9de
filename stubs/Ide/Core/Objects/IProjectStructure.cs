// Stand-in for the IDE's project structure (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.Core.Objects
{
    using System;

    public interface IProjectStructure
    {
        IPSNode FindNode(Guid objectGuid, bool bRecursive);
    }
}
