// Stand-in for the IDE Test Manager's visibility of a report entry (the IDE is a host program, not rebuilt): used members only.
namespace PELTELOR.ElreVia.TestManager.Execution
{
    public enum Scope
    {
        TestCaseContext,
        AllUser
    }
}
