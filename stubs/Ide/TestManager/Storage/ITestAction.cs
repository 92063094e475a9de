// Stand-in for the IDE Test Manager's test action, a step of a test case (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.TestManager.Storage
{
    public interface ITestAction
    {
        string Verb { get; }

        ITestDataAccess CreateDataAccess();
    }
}
