// Stand-in for the IDE's project (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.Core.SystemInstances
{
    public interface IProject
    {
        int Handle { get; }

        string Path { get; }
    }
}
