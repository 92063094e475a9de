// Stand-in for the IDE's object manager (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Core.Objects
{
    public interface IObjectManager
    {
    }
}
