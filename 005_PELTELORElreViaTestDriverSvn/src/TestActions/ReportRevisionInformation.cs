/*
 * Reads the action's settings, gets the version summary of the primary project's working copy and
 * the URL from that project's head-revision info, and writes both as one text into the test case
 * report. When the header flag is set, the same text is also stored in the report helper's
 * TesteeVersions under a title made unique against the entries already there. When variable names
 * are given, the URL and the summary are copied into those output arguments. The parameter
 * descriptions are built once and cached in a static field, and ValidateConfiguration checks the
 * same parameters and collects any messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELTELOR.ElreVia.Core.Messages;
using PELTELOR.ElreVia.SubversionIntegration;
using PELTELOR.ElreVia.TestDriverSvn.Properties;
using PELTELOR.ElreVia.TestManager;
using PELTELOR.ElreVia.TestManager.Editor;
using PELTELOR.ElreVia.TestManager.Execution;
using PELTELOR.ElreVia.TestManager.Storage;


namespace PELTELOR.ElreVia.TestDriverSvn.TestActions
{
    /// <summary>
    /// Executable test action that reports the version information for the repository.
    /// </summary>
    /// <since>2.0.0.0</since>
    internal class ReportRevisionInformation:AbstractTestAction
    {
        #region Constants (4)

        internal const String ADD_INFO_TO_HEADER = "AddInfoToHeader";
        internal const String ADD_INFO_HEADER_TITLE = "AddInfoToHeaderTitle";
        internal const String ADD_INFO_URL_TO_VARIABLE = "AddInfoUrlToVariable";
        internal const String ADD_INFO_SUMMARY_TO_VARIABLE = "AddInfoSummaryToVariable";

        #endregion // Constants

        /// <summary>
        /// See <see cref="Execute"/>.
        /// </summary>
        /// <since>2.0.0.0</since>
        internal override void Execute(ITestAction action, ITestCaseInputArguments inputArgs, 
            ITestCaseOutputArguments outputArgs, IExecutionContext context)
        {
            // The header flag and the two variable names are read without input arguments, and a
            // null variable name skips that export at the end of Execute.
            Boolean addToHeader = Common.TestConfigurationHelper.GetBoolParameterValue(action, ADD_INFO_TO_HEADER);
            String urlVariableName = Common.TestConfigurationHelper.GetOptionalStringParameterValue(action, ADD_INFO_URL_TO_VARIABLE);
            String summaryVariableName = Common.TestConfigurationHelper.GetOptionalStringParameterValue(action, ADD_INFO_SUMMARY_TO_VARIABLE);

            // determine revision info
            ISvnWorkingCopyVersionSummary versionSummary = Common.ProjectServices.GetVersionSummary(Common.PrimaryProjectHandle, null, null);

            IReportHelper helper = context.ReportHelper;
            // The url is not part of the versionSummary but we can get it from the working copy info
            var infos = Common.ProjectServices.GetInfo(Common.PrimaryProjectId, Common.CommonServices.CreateRevision(SvnRevisionType.Head), SvnDepth.Empty, null, null);
            Uri url = infos.First().Url;

            // The pattern gets the URL as argument 0, a line break as argument 1 and the summary
            // text as argument 2.
            String resultInfo = String.Format(Resources.VersionInfoSummaryPattern, url, Environment.NewLine, versionSummary.VersionSummary);

            helper.AddResultInformation(resultInfo, Scope.TestCaseContext);

            if (addToHeader)
            {
                // Unlike the other settings, the title is read with the input arguments; a null,
                // empty or whitespace title falls back to the pattern filled with the file name of
                // the primary project's path.
                String header = Common.TestConfigurationHelper.GetOptionalStringParameterValue(action, ADD_INFO_HEADER_TITLE, inputArgs);
                if (String.IsNullOrWhiteSpace(header))
                {
                    String fileName = System.IO.Path.GetFileName(Common.PrimaryProject.Path);
                    header = String.Format(Resources.VersionInfoHeaderPattern, fileName);
                }

                // Make sure the header is unique.
                String finalHeader = header;
                Int32 count = 1;
                // The suffix is always added to the base title, not to the last candidate: if "T"
                // and "T_1" are both present, "T_1" is tried and then "T_2", which is used and
                // leaves count at 3.
                while (helper.TesteeVersions.Contains(finalHeader))
                {
                    finalHeader = String.Format("{0}_{1}", header, count);
                    ++count;
                }

                // The loop above has made sure this key is not present yet.
                helper.TesteeVersions.Add(finalHeader, resultInfo);
            }

            // Also export the information to variables
            if (urlVariableName != null)
            {
                outputArgs[urlVariableName].Value = url.ToString();
            }
            if (summaryVariableName != null)
            {
                outputArgs[summaryVariableName].Value = versionSummary.VersionSummary;
            }
        }


        /// <summary>
        /// See <see cref="AbstractTestAction.CreateConfigPages"/>.
        /// </summary>
        /// <since>2.0.0.0</since>
        internal override ITestCaseConfiguratorPage[] CreateConfigPages(ITestAction action)
        {
            return new ITestCaseConfiguratorPage[] { new TestConfigPages.ReportRevisionInformationConfigPage(action) };
        }

        /// <summary>
        /// See <see cref="AbstractTestAction.ConfigEntries"/>.
        /// </summary>
        /// <since>2.0.0.0</since>
        internal override ITestConfigurationEntryDescription[] ConfigEntries
        {
            get
            {
                if (s_ConfigEntries == null)
                {
                    // The header title's default is the header pattern filled with the placeholder
                    // "name.project", so the editor can show what the fallback title looks like.
                    s_ConfigEntries = new ITestConfigurationEntryDescription[]
                    {
                        ConfigDesc(ADD_INFO_TO_HEADER, "Whether to also add the information to the header.",
                            false, Boolean.TrueString),
                        ConfigDesc(ADD_INFO_HEADER_TITLE, "The title of the section in the header.",
                            true, String.Format(Resources.VersionInfoHeaderPattern, "name.project")),
                        ConfigDesc(ADD_INFO_URL_TO_VARIABLE, "The variable to export the project url to.",
                            true, ""),
                        ConfigDesc(ADD_INFO_SUMMARY_TO_VARIABLE, "The variable to export the version summary to.",
                            true, ""),
                    };
                }

                return s_ConfigEntries;
            }
        }


        /// <summary>
        /// See <see cref="AbstractTestAction.ValidateConfiguration"/>.
        /// </summary>
        /// <since>2.0.0.0</since>
        internal override ICollection<IMessage> ValidateConfiguration(ITestAction action)
        {
            // Each validator reports through its out message, and null means the check passed, so
            // only failures are collected; the header title is not checked here.
            List<IMessage> messages = new List<IMessage>();
            IConfigurationMessage msg;

            Boolean addToHeader;
            Common.TestConfigurationHelper.ValidateBoolParameterValue(action, ADD_INFO_TO_HEADER, out addToHeader, out msg);
            if (msg != null) { messages.Add(msg); }

            Common.TestConfigurationHelper.ValidateOptionalNonEmptyStringParameterValue(action, ADD_INFO_URL_TO_VARIABLE, out msg);
            if (msg != null) { messages.Add(msg); }

	        Common.TestConfigurationHelper.ValidateOptionalNonEmptyStringParameterValue(action, ADD_INFO_SUMMARY_TO_VARIABLE, out msg);
            if (msg != null) { messages.Add(msg); }

            return messages;
        }


        #region Members

        /// <summary>See <see cref="ConfigEntries"/>.</summary>
        /// <since>2.0.0.0</since>
        private static ITestConfigurationEntryDescription[] s_ConfigEntries = null; 

        #endregion // Members
    }
}
