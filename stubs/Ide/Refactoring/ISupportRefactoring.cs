// Stand-in for the IDE's refactoring support interface (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Refactoring
{
    public interface ISupportRefactoring
    {
    }
}
