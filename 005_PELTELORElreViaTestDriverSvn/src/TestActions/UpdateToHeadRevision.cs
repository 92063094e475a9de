using PELTELOR.ElreVia.SubversionIntegration;
using PELTELOR.ElreVia.TestManager.Execution;
using PELTELOR.ElreVia.TestManager.Storage;

namespace PELTELOR.ElreVia.TestDriverSvn.TestActions
{
    /// <summary>
    /// Executable test action that updates working copies to the repository head'
    /// </summary>
    /// <since>2.0.0.0</since>
    internal class UpdateToHeadRevision : AbstractTestAction
    {
        /// <summary>
        /// See <see cref="Execute"/>.
        /// </summary>
        /// <since>2.0.0.0</since>
        internal override void Execute(ITestAction action, ITestCaseInputArguments inputArgs, 
            ITestCaseOutputArguments outputArgs, IExecutionContext context)
        {
            Common.ProjectServices.Update(new[] { Common.PrimaryProjectId }, Common.HeadRevision, SvnDepth.Infinity, false, Common.Reporter);
        }
    }
}
