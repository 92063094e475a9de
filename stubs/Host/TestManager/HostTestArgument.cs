// Stand-in for the IDE's Test Manager (a host program, not rebuilt): a variable of a test case.
namespace PELTELOR.ElreVia.Host.TestManager
{
    using PELTELOR.ElreVia.TestManager.Execution;

    public sealed class HostTestArgument : ITestCaseArgument
    {
        public HostTestArgument(string stName)
        {
            Name = stName;
        }

        public string Name { get; }

        public object Value { get; set; }
    }
}
