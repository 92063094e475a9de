// Stand-in for the IDE's archivable object interface (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Core.Objects
{
    public interface IArchivable
    {
    }
}
