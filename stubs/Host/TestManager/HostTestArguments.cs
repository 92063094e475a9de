// Stand-in for the IDE's Test Manager (a host program, not rebuilt): the input or output variables of a test case, made on first use.
namespace PELTELOR.ElreVia.Host.TestManager
{
    using System.Collections.Generic;
    using PELTELOR.ElreVia.TestManager.Execution;

    public sealed class HostTestArguments : ITestCaseInputArguments, ITestCaseOutputArguments
    {
        /// <summary>The variables by name, in the order first used.</summary>
        public List<HostTestArgument> Arguments { get; } = new List<HostTestArgument>();

        public ITestCaseArgument this[string stName]
        {
            get
            {
                var argument = Arguments.Find(arg => arg.Name == stName);
                if (argument == null)
                    Arguments.Add(argument = new HostTestArgument(stName));
                return argument;
            }
        }
    }
}
