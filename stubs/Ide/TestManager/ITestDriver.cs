// Stand-in for the IDE Test Manager's interface of a test driver, which gives the Test Manager its test actions by verb (the IDE is a host program, not rebuilt): called members only.
using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Messages;
using PELTELOR.ElreVia.TestManager.Editor;
using PELTELOR.ElreVia.TestManager.Execution;
using PELTELOR.ElreVia.TestManager.Storage;

namespace PELTELOR.ElreVia.TestManager
{
    public interface ITestDriver
    {
        string Description { get; }

        string[] Verbs { get; }

        ITestConfigurationEntryDescription[] GetConfigEntries(string stVerb);

        ICollection<IMessage> ValidateConfiguration(ITestAction action);

        void Execute(ITestAction action, ITestCaseInputArguments inputArgs, ITestCaseOutputArguments outputArgs, IExecutionContext context);

        ITestCaseConfiguratorPage[] CreateConfigPages(ITestAction action);
    }
}
