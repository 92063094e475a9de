// Stand-in for the IDE's variable declaration object (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.VarDeclObject
{
    public interface IVarDeclObject
    {
    }
}
