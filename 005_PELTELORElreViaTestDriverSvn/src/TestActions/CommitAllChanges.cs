using PELTELOR.ElreVia.Core.Messages;
using PELTELOR.ElreVia.SubversionIntegration;
using PELTELOR.ElreVia.TestDriverSvn.Properties;
using PELTELOR.ElreVia.TestDriverSvn.TestConfigPages;
using PELTELOR.ElreVia.TestManager;
using PELTELOR.ElreVia.TestManager.Editor;
using PELTELOR.ElreVia.TestManager.Execution;
using PELTELOR.ElreVia.TestManager.Storage;
using System;
using System.Collections.Generic;


namespace PELTELOR.ElreVia.TestDriverSvn.TestActions
{
    /// <summary>
    /// Commits every change in the primary project and can update it to head afterwards.
    /// </summary>
    class CommitAllChanges : AbstractTestAction
    {
        internal const string COMMIT_MESSAGE = "CommitMessage";
        internal const string COMMIT_KEEP_LOCKS = "CommitKeepLocks";
        internal const string COMMIT_KEEP_CHANGELISTS = "CommitKeepChangelists";
        internal const string COMMIT_UPDATE_AFTER = "CommitUpdateAfter";

        private static ITestConfigurationEntryDescription[] s_ConfigEntries;

        #region AbstractTestAction overrides

        /// <summary>
        /// This is the execute function of the action. It is called when the testmanager walks through its list of actions.
        /// </summary> 
        /// <param name="action">Encapsulates the call of an action. This class has a method to take the configuration (ConfigurationXml)</param>
        /// <param name="inputArgs">The input arguments specified for the current project</param>
        /// <param name="outputArgs">The output arguments specified for the current project</param>
        /// <param name="context">The execution context. Possibilities to add infos</param>
        internal override void Execute(ITestAction action, ITestCaseInputArguments inputArgs,
                                       ITestCaseOutputArguments outputArgs, IExecutionContext context)
        {
            var message = Common.TestConfigurationHelper.GetOptionalStringParameterValue(action, COMMIT_MESSAGE, inputArgs);
            // A missing or whitespace-only message is replaced, so the commit never carries an
            // empty log message. The replacement includes the current Windows user name.
            if (String.IsNullOrWhiteSpace(message))
            {
                message = String.Format(Resources.AutoCommitByTestManagerUserX0, Environment.UserName);
            }
            
            // These flags are read without inputArgs, so they cannot come from test-manager
            // expressions.
            var keepChangelists = Common.TestConfigurationHelper.GetOptionalBoolParameterValue(action, COMMIT_KEEP_CHANGELISTS);
            var keepLocks = Common.TestConfigurationHelper.GetOptionalBoolParameterValue(action, COMMIT_KEEP_LOCKS);
            var updateAfter = Common.TestConfigurationHelper.GetOptionalBoolParameterValue(action, COMMIT_UPDATE_AFTER);

            var objectIds = new[] { Common.PrimaryProjectId };
            // Commits the whole project tree at infinite depth. A commit that throws also skips
            // the update.
            Common.ProjectServices.Commit(objectIds, message, keepLocks, keepChangelists, SvnDepth.Infinity, null, Common.Reporter);
            // The update to head runs only after a successful commit. Without it, the working copy
            // can stay at mixed revisions after the commit.
            if (updateAfter)
                Common.ProjectServices.Update(objectIds, Common.HeadRevision, SvnDepth.Infinity, false, Common.Reporter);
        }

        /// <summary>
        /// The action must give the config entries for checking input
        /// </summary> 
        /// <returns>The config entries</returns>
        internal override ITestConfigurationEntryDescription[] ConfigEntries
        {
            get
            {
                if (s_ConfigEntries == null)
                    s_ConfigEntries = new[]
                    { 
                         ConfigDesc(COMMIT_MESSAGE, "The commit message.", false, ""), 
                         ConfigDesc(COMMIT_KEEP_CHANGELISTS, "Whether to keep assigned changelists.", false, ""), 
                         ConfigDesc(COMMIT_KEEP_LOCKS, "Whether to keep locks on committed files.", false, ""), 
                         ConfigDesc(COMMIT_UPDATE_AFTER, "Whether to update after commit.", false, "")
                    };
                return s_ConfigEntries;
            }
        }

        /// <summary>
    	/// This function is designed to check input always and to provide a list of messages telling the user what can be fixed.
    	/// </summary> 
    	/// <param name="action">The test action. It encapsulates action type and congfig file</param>
    	/// <returns>The collection of messages</returns>
    	internal override ICollection<IMessage> ValidateConfiguration(ITestAction action)
    	{
    	    var result = new List<IMessage>();
            IConfigurationMessage message;
            Common.TestConfigurationHelper.ValidateBoolParameterValue(action, COMMIT_KEEP_CHANGELISTS, out message);
            if (message != null)
                result.Add(message);
            Common.TestConfigurationHelper.ValidateBoolParameterValue(action, COMMIT_KEEP_LOCKS, out message);
            if (message != null)
                result.Add(message);
            Common.TestConfigurationHelper.ValidateBoolParameterValue(action, COMMIT_UPDATE_AFTER, out message);
            if (message != null)
                result.Add(message);
            return result;
    	}

    	internal override ITestCaseConfiguratorPage[] CreateConfigPages(ITestAction action)
        {
            return new ITestCaseConfiguratorPage[] { new CommitAllChangesConfigPage(action) };
        }
        #endregion						// override AbstractTestAction
    }						// class CommitAllChanges
}						// namespace PELTELOR.ElreVia.TestDriverSvn.TestActions
