// Stand-in for the IDE's meta object stub (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Core.Objects
{
    public interface IMetaObjectStub
    {
    }
}
