// Stand-in for the IDE Test Manager's output variables of a test case (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.TestManager.Execution
{
    public interface ITestCaseOutputArguments
    {
        ITestCaseArgument this[string stName] { get; }
    }
}
