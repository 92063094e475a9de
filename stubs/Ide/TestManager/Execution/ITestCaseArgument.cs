// Stand-in for the IDE Test Manager's test case variable (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.TestManager.Execution
{
    public interface ITestCaseArgument
    {
        object Value { get; set; }
    }
}
