// Stand-in for the IDE's generic object interface (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Core.Objects
{
    public interface IGenericObject
    {
    }
}
