// Stand-in for the IDE's engine system instance (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.Core.SystemInstances
{
    public interface IEngine
    {
        IProjectManager Projects { get; }
    }
}
