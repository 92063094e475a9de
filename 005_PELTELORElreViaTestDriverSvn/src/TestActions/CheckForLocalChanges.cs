/*
 * Test action that inspects the primary project's working copy and fails when enabled checks find
 * local modifications, mixed revisions, or an incomplete or switched state. Execute reads three
 * boolean switches and a listing mode from the action's configuration and fetches a version
 * summary. Only when the summary says something is modified does it query the full status, to
 * count or list the changed entries in the report. Every enabled check that trips adds a line to
 * one failure text, so a single TestFailedException carries all problems together.
 * ValidateConfiguration applies, at edit time, the same parameter rules that Execute relies on at
 * run time.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Messages;
using PELTELOR.ElreVia.SubversionIntegration;
using PELTELOR.ElreVia.TestManager;
using PELTELOR.ElreVia.TestManager.Editor;
using PELTELOR.ElreVia.TestManager.Execution;
using PELTELOR.ElreVia.TestManager.Storage;
using System.Linq;
using PELTELOR.ElreVia.TestDriverSvn.Properties;
using PELTELOR.ElreVia.TestDriverSvn.TestConfigPages;

namespace PELTELOR.ElreVia.TestDriverSvn.TestActions
{
    class CheckForLocalChanges : AbstractTestAction
    {
        #region Nested types

        /// <summary>
        /// Values start at 1, so default(ListModifications), which is 0, is not a member and would
        /// reach the default branch in Execute.
        /// </summary>
        internal enum ListModifications
        {
            CountModified = 1,
            ModifiedTree = 2,
        }					// enum ListModifications
        #endregion					// enum Nested types


        #region Constants

        /// <summary>
        /// Keys under which the action's settings are looked up; Execute, ConfigEntries and
        /// ValidateConfiguration must use the same strings.
        /// </summary>
        internal const string CHECK_NO_MODIFICATIONS = "CheckNoModifications";
        internal const string CHECK_SINGLE_REVISION = "CheckSingleRevision";
        internal const string CHECK_CLEAN_STATE = "CheckForCleanState";
        internal const string CHECK_LIST_MODIFICATIONS = "CheckListModifications";

        #endregion					// const Constants


        #region Static Data

        /// <summary>
        /// Built on the first read of ConfigEntries and then shared by every instance.
        /// </summary>
        private static ITestConfigurationEntryDescription[] s_ConfigEntries;
        /// <summary>
        /// Omitting the XML declaration and indenting makes the ModifiedTree listing a readable
        /// fragment with no header, so it can go straight into the report text.
        /// </summary>
        private static readonly XmlWriterSettings FragmentSettings = new XmlWriterSettings() { Indent = true, OmitXmlDeclaration = true };

        #endregion					// static Static Data


        #region AbstractTestAction overrides

        internal override void Execute(ITestAction action, ITestCaseInputArguments inputArgs,
                                       ITestCaseOutputArguments outputArgs, IExecutionContext context)
        {
            var checkNoModifications = Common.TestConfigurationHelper.GetBoolParameterValue(action, CHECK_NO_MODIFICATIONS);
            var checkSingleRevision = Common.TestConfigurationHelper.GetBoolParameterValue(action, CHECK_SINGLE_REVISION);
            var checkCleanState = Common.TestConfigurationHelper.GetBoolParameterValue(action, CHECK_CLEAN_STATE);
            String listModificationsString = Common.TestConfigurationHelper.GetStringParameterValue(action, CHECK_LIST_MODIFICATIONS, true);
            // Enum.Parse is case-sensitive here and throws for an unknown name. A numeric string
            // such as "5" parses without error and only fails in the switch's default branch, and
            // only when the working copy is modified.
            var listModifications = (ListModifications)Enum.Parse(typeof(ListModifications), listModificationsString);

            // The summary drives everything below: the status query runs only when Modified is
            // set, and the revision and state checks read MinVersion, MaxVersion,
            // IncompleteWorkingCopy and Switched from it.
            var summary = Common.ProjectServices.GetVersionSummary(Common.PrimaryProjectHandle, null, null);
            int modificationCount;
            if (summary.Modified)
            {
                // With IncludeAll and SvnDepth.Infinity the status covers the whole tree below the
                // project; modificationCount is simply the number of entries this call returns.
                var modifiedFiles = Common.ProjectServices.GetStatus(Common.PrimaryProjectId, SvnGetStatusFlags.IncludeAll,
                                                                     SvnDepth.Infinity, null, null);
                modificationCount = modifiedFiles.Count;
                switch (listModifications)
                {
                    case ListModifications.CountModified:
                        // When checkNoModifications is set, the same count appears in the failure
                        // text further down, so it is reported here as information only when that
                        // check is off.
                        if (!checkNoModifications)
                        {
                            context.ReportHelper.AddResultInformation(String.Format(Resources.CheckFailedX0Modifications, modificationCount),
                                                                      Scope.AllUser);
                        }
                        break;

                    case ListModifications.ModifiedTree:
                        // Print project-root-relative paths from WC root onwards
                        var wcRoot = Common.ProjectServices.GetWcRootDir(Common.PrimaryProjectHandle);
                        StringBuilder sb = new StringBuilder();
                        using (XmlWriter xml = XmlWriter.Create(sb, FragmentSettings))
                        {
                            xml.WriteStartElement("ol");
                            foreach (var modifiedFile in modifiedFiles)
                            {
                                // Every FullPath must start with the working-copy root and be at
                                // least as long, or Substring throws; for root C:\wc and file
                                // C:\wc\src\a.txt the list item is \src\a.txt.
                                var path = modifiedFile.FullPath.Substring(wcRoot.Length);
                                xml.WriteElementString("li", path);
                            }
                            xml.WriteEndElement();
                            xml.Flush();
                        }

                        // sb is read only after the using block has disposed the writer, so the
                        // closing ol tag is already in the text.
                        context.ReportHelper.AddResultInformation(sb.ToString(), Scope.AllUser);
                        break;

                    default:
                        throw new TestFailedException("Unknown ListModifications value " + listModifications);
                }
            }
            else
                modificationCount = 0;

            // flags, report all failed state
            StringBuilder failures = new StringBuilder();
            // Each check is evaluated on its own and appended line by line; nothing throws until
            // every enabled check has been examined.
            if (summary.Modified && checkNoModifications) 
            {
                failures.AppendFormat(Resources.CheckFailedX0Modifications, modificationCount);
                failures.AppendLine();
            }
            // Example: a working copy holding revisions 10 to 12 gives MinVersion 10 and
            // MaxVersion 12, which fails only when checkSingleRevision is true.
            if (summary.MaxVersion != summary.MinVersion && checkSingleRevision)
            {
                failures.AppendFormat(Resources.CheckFailedRevisionsMinX0MaxX1, summary.MinVersion, summary.MaxVersion);
                failures.AppendLine();
            }
            // checkCleanState guards both the incomplete and the switched tests, so either
            // condition alone fails the action.
            if (summary.IncompleteWorkingCopy && checkCleanState)
                failures.AppendLine(Resources.CheckFailedIncomplete);
            if (summary.Switched && checkCleanState)
                failures.AppendLine(Resources.CheckFailedSwitchedSubtrees);
            if (failures.Length > 0)
            {
                throw new TestFailedException(failures.ToString());
            }
        }

        internal override ITestConfigurationEntryDescription[] ConfigEntries
        {
            get
            {
                if (s_ConfigEntries == null)
                {
                    s_ConfigEntries = new[]
                                          {
                                            ConfigDesc(CHECK_NO_MODIFICATIONS, "Whether to assert that no objects are modified.", false, ""),
                                            ConfigDesc(CHECK_SINGLE_REVISION, "Whether to assert that the WC is single revision.", false, ""),
                                            ConfigDesc(CHECK_CLEAN_STATE, "Whether to assert that the WC is in a clean state.", false, ""),
                                            ConfigDesc(CHECK_LIST_MODIFICATIONS, "How to list the modifications in the working copy.", false, ""),
                                          };
                }
                return s_ConfigEntries;
            }
        }

        internal override ITestCaseConfiguratorPage[] CreateConfigPages(ITestAction action)
        {
            return new ITestCaseConfiguratorPage[] { new CheckForLocalChangesConfigPage(action) };
        }

        internal override ICollection<IMessage> ValidateConfiguration(ITestAction action)
        {
            var result = new List<IMessage>();
            IConfigurationMessage message;
            Common.TestConfigurationHelper.ValidateBoolParameterValue(action, CHECK_NO_MODIFICATIONS, out message);
            if (message != null)
                result.Add(message);

            Common.TestConfigurationHelper.ValidateBoolParameterValue(action, CHECK_SINGLE_REVISION, out message);
            if (message != null)
                result.Add(message);

            Common.TestConfigurationHelper.ValidateBoolParameterValue(action, CHECK_CLEAN_STATE, out message);
            if (message != null)
                result.Add(message);

            string listModificationsString;
            // The enum parse runs only when the string itself validated; otherwise only the
            // helper's message is reported for this key.
            Common.TestConfigurationHelper.ValidateStringParameterValue(action, CHECK_LIST_MODIFICATIONS, true,
                out listModificationsString, out message);
            if (message != null)
                result.Add(message);
            else
            {
                try
                {
                    Enum.Parse(typeof (ListModifications), listModificationsString);
                }
                catch (Exception exception)
                {
                    // A rejected name becomes an Error-severity configuration message that carries
                    // the exception text, the parameter key and the offending value, rather than
                    // escaping to the editor.
                    message = Common.MessageFactory.CreateConfigurationMessage(Severity.Error,
                                                                   exception.Message, CHECK_LIST_MODIFICATIONS, listModificationsString);
                    result.Add(message);
                }
            }

            return result;
        }

        #endregion					// override AbstractTestAction
    }					// class CheckForLocalChanges
}					// namespace PELTELOR.ElreVia.TestDriverSvn.TestActions
