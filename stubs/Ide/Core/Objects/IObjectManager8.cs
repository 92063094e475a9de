// Stand-in for the IDE's object manager, eighth version (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.Core.Objects
{
    public interface IObjectManager8 : IObjectManager
    {
        IProjectStructure GetProjectStructure(int nProjectHandle);
    }
}
