/*
 * Test action that calls DisconnectProject on the primary project handle, passing the shared
 * reporter; only Execute is overridden.
 */
using PELTELOR.ElreVia.TestManager.Execution;
using PELTELOR.ElreVia.TestManager.Storage;

namespace PELTELOR.ElreVia.TestDriverSvn.TestActions
{
    class Disconnect : AbstractTestAction
    {
        internal override void Execute(ITestAction action, ITestCaseInputArguments inputArgs,
                                       ITestCaseOutputArguments outputArgs, IExecutionContext context)
        {
            Common.ProjectServices.DisconnectProject(Common.PrimaryProjectHandle, Common.Reporter);
        }
    }
}
