// Stand-in for the IDE's cross reference collection (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Refactoring
{
    public interface ICrossRefCollection
    {
    }
}
