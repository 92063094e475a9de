// Stand-in for the IDE's meta object (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Core.Objects
{
    public interface IMetaObject
    {
    }
}
