// Stand-in for the IDE's project manager (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.Core.SystemInstances
{
    public interface IProjectManager
    {
        IProject PrimaryProject { get; }
    }
}
