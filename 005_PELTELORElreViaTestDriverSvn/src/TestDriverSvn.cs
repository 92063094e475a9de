using System.Collections.Generic;
using System.Linq;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Messages;
using PELTELOR.ElreVia.TestDriverSvn.Properties;
using PELTELOR.ElreVia.TestDriverSvn.TestActions;
using PELTELOR.ElreVia.TestManager;
using PELTELOR.ElreVia.TestManager.Editor;
using PELTELOR.ElreVia.TestManager.Execution;
using PELTELOR.ElreVia.TestManager.Storage;

namespace PELTELOR.ElreVia.TestDriverSvn
{
    /// <summary>
    /// Test driver that hands the Subversion test actions to the Test Manager
    /// </summary>
    [TypeGuid("{A17DFD25-B1E4-4D30-B519-424BDD9EBBE5}")]
    public sealed class TestDriverSvn : ITestDriver
    {
        #region private members

        /// <summary>
        /// the test actions by their verbs
        /// </summary>
        private static readonly Dictionary<string, AbstractTestAction> s_Actions = new AbstractTestAction[]
            {
                new Checkout(), new CommitAllChanges(), new UpdateToHeadRevision(), new CheckForLocalChanges(),
                new CheckForUpdates(), new ReportRevisionInformation(), new Switch(), new Disconnect()
            }.ToDictionary(action => action.Verb);

        #endregion

        #region ITestDriver Members

        /// <summary>
        /// description of the driver
        /// </summary>
        public string Description
        {
            get { return Resources.TestDriverDescription; }
        }

        /// <summary>
        /// verbs of the actions of the driver
        /// </summary>
        public string[] Verbs
        {
            get { return s_Actions.Keys.ToArray(); }
        }

        /// <summary>
        /// definitions of configurable inputs of an action
        /// </summary>
        public ITestConfigurationEntryDescription[] GetConfigEntries(string stVerb)
        {
            return s_Actions[stVerb].ConfigEntries;
        }

        /// <summary>
        /// validate the action configuration entries; null means no messages
        /// </summary>
        public ICollection<IMessage> ValidateConfiguration(ITestAction action)
        {
            return s_Actions[action.Verb].ValidateConfiguration(action);
        }

        /// <summary>
        /// execute the action
        /// </summary>
        public void Execute(ITestAction action, ITestCaseInputArguments inputArgs, ITestCaseOutputArguments outputArgs, IExecutionContext context)
        {
            s_Actions[action.Verb].Execute(action, inputArgs, outputArgs, context);
        }

        /// <summary>
        /// create the configuration pages for editing the action's configuration; null means none
        /// </summary>
        public ITestCaseConfiguratorPage[] CreateConfigPages(ITestAction action)
        {
            return s_Actions[action.Verb].CreateConfigPages(action);
        }

        #endregion
    }
}
