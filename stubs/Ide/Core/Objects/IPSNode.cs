// Stand-in for the IDE's project structure node (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.Core.Objects
{
    public interface IPSNode
    {
    }
}
