/*
 * Test action that asks the repository whether the primary project has incoming changes and reacts
 * according to a configured mode: fail if changes exist, fail if none exist, or write the result
 * as a boolean to an output variable. CheckForIncomingChanges performs the status query. Execute
 * turns its answer into a failure, an output value and a report line. ValidateConfiguration checks
 * the mode and, only for the output mode, the variable name.
 */
using PELTELOR.ElreVia.Core.Messages;
using PELTELOR.ElreVia.SubversionIntegration;
using PELTELOR.ElreVia.TestDriverSvn.TestConfigPages;
using PELTELOR.ElreVia.TestManager;
using PELTELOR.ElreVia.TestManager.Editor;
using PELTELOR.ElreVia.TestManager.Execution;
using PELTELOR.ElreVia.TestManager.Storage;
using System;
using System.Collections.Generic;
using System.Linq;
using PELTELOR.ElreVia.TestDriverSvn.Properties;

namespace PELTELOR.ElreVia.TestDriverSvn.TestActions
{
    class CheckForUpdates : AbstractTestAction
    {
        #region Nested types

        /// <summary>
        /// Values start at 1; a numeric mode string outside 1 to 3 still parses, then matches none
        /// of the branches in Execute, so the action only writes its report line.
        /// </summary>
        internal enum CheckMode
        {
            RequireCurrent = 1,
            RequireIncomingChanges = 2,
            OutputBooleanToVariable = 3,
        }					// enum CheckMode

        #endregion					// enum Nested Types


        #region Constants

        internal const string CHECK_UPDATES_MODE = "CheckForUpdatesMode";
        internal const string CHECK_UPDATES_OUTPUT_VAR = "CheckForUpdatesOutputVariable";

        #endregion					// const Constants


        #region Static Data
        /// <summary>
        /// Built lazily by ConfigEntries and shared by all instances.
        /// </summary>
        private static ITestConfigurationEntryDescription[] s_ConfigEntries;

        #endregion					// static Static Data


        #region Private Methods

        bool CheckForIncomingChanges()
        {
            // The query covers the whole tree. The loop returns true at the first entry flagged
            // RemoteUpdated, and false when none is, including when the status list is empty.
            var files = Common.ProjectServices.GetStatus(Common.PrimaryProjectId, SvnGetStatusFlags.IncludeUpdates,
                                                                 SvnDepth.Infinity, null, null);
            foreach (var s in files)
            {
                if (s.RemoteUpdated)
                    return true;
            }

            return false;
        }

        #endregion					// Private Methods



        #region AbstractTestAction overrides

        internal override void Execute(ITestAction action, ITestCaseInputArguments inputArgs,
                                       ITestCaseOutputArguments outputArgs, IExecutionContext context)
        {
            // get values from test configuration
            var modeText = Common.TestConfigurationHelper.GetStringParameterValue(action, CHECK_UPDATES_MODE, true);
            var mode = (CheckMode)Enum.Parse(typeof(CheckMode), modeText);
            // Placeholder kept for the other modes; the name is used as a key only in
            // OutputBooleanToVariable mode, where it has been replaced, so the placeholder never
            // reaches outputArgs.
            var outputVariable = "<<undefined>>";
            if (mode == CheckMode.OutputBooleanToVariable)
                outputVariable = Common.TestConfigurationHelper.GetStringParameterValue(action, CHECK_UPDATES_OUTPUT_VAR,
                                                                                        true);

            // check repository for remote modifications
            var repoModifications = CheckForIncomingChanges();

            // handle input parameter
            if (mode == CheckMode.RequireCurrent && repoModifications)
            {
                // RequireCurrent fails when changes exist, using the same resource text that the
                // report line below uses for that case.
                throw new TestFailedException(Resources.CheckUpdateChanges);
            }
            if (mode == CheckMode.RequireIncomingChanges && !repoModifications)
            {
                // RequireIncomingChanges fails when nothing is incoming, again reusing the
                // report's resource text.
                throw new TestFailedException(Resources.CheckUpdateNoChanges);
            }
            // Only this mode writes the result; in the two Require modes execution gets here only
            // when their check passed.
            if (mode == CheckMode.OutputBooleanToVariable)
                outputArgs[outputVariable].Value = repoModifications;

            // The report line is written in every mode that does not throw, so a passing Require
            // check or the output mode still leaves the outcome in the report.
            var reportText = repoModifications
                                 ? Resources.CheckUpdateChanges
                                 : Resources.CheckUpdateNoChanges;
            context.ReportHelper.AddResultInformation(reportText, Scope.AllUser);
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
                {
                    s_ConfigEntries = new[]
                        {
                            ConfigDesc(CHECK_UPDATES_MODE, "How to react when (no) incoming changes are found", false, ""),
                            ConfigDesc(CHECK_UPDATES_OUTPUT_VAR, "The output variable, if any.", false, ""),
                        };
                }
                return s_ConfigEntries;
            }
        }

        /// <summary>
        /// This function must create the configuration page(s) for the editor. Called in the context of the test configuration editor of the test manager.
        /// </summary>
        /// <param name="action">The test action</param>
        /// <returns></returns>
        internal override ITestCaseConfiguratorPage[] CreateConfigPages(ITestAction action)
        {
            return new ITestCaseConfiguratorPage[] { new CheckForUpdatesConfigPage(action) };
        }

        /// <summary>
        /// This function is designed to check input always and to provide a list of messages telling the user what can be fixed.
        /// </summary> 
        /// <param name="action">The test action. It encapsulates action type and config file</param>
        /// <returns>The collection of messages</returns>
        internal override ICollection<IMessage> ValidateConfiguration(ITestAction action)
        {
            List<IMessage> result = new List<IMessage>();
            IConfigurationMessage message;
            String text;

            Common.TestConfigurationHelper.ValidateStringParameterValue(action, CHECK_UPDATES_MODE, true, out text, out message);
            if (message != null)
                result.Add(message);
            else
            {
                try
                {
                    // The output variable is validated only when the mode parses to
                    // OutputBooleanToVariable; other modes ignore CHECK_UPDATES_OUTPUT_VAR, just
                    // as Execute does.
                    var mode = (CheckMode)Enum.Parse(typeof(CheckMode), text);
                    if (mode == CheckMode.OutputBooleanToVariable)
                    {
                        Common.TestConfigurationHelper.ValidateStringParameterValue(action, CHECK_UPDATES_OUTPUT_VAR, true, out message);
                        if (message != null)
                            result.Add(message);
                    }
                }
                catch (Exception exception)
                {
                    // A mode name that Enum.Parse rejects becomes an Error message with the
                    // exception text, keyed to the mode parameter and its value.
                    message = Common.MessageFactory.CreateConfigurationMessage(Severity.Error,
                                                                               exception.Message, CHECK_UPDATES_MODE, text);
                    result.Add(message);
                }
            }
            return result;
        }

        #endregion					// override AbstractTestAction
    }								// class CheckForUpdates
}									// namespace PELTELOR.ElreVia.TestDriverSvn.TestActions
