// Stand-in for the IDE Test Manager's input variables of a test case (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.TestManager.Execution
{
    public interface ITestCaseInputArguments
    {
        ITestCaseArgument this[string stName] { get; }
    }
}
