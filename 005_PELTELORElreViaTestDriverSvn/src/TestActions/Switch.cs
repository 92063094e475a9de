/*
 * Switches the primary project's working copy to a repository URL and revision taken from the
 * action's settings. Execute reads the URL, which may come from input arguments, and parses it
 * into a Uri. It turns the revision text into a revision object with the command helper and hands
 * both to the project services, with the common reporter. ValidateConfiguration runs the same
 * conversions ahead of time and turns any exception text into an error message. The parameter
 * descriptions are built once and cached in a static field.
 */
using System;
using System.Collections.Generic;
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
    /// Executable test action that switches the working copy to another repository URL and revision.
    /// </summary>
    /// <since>2.0.0.0</since>
    internal class Switch : AbstractTestAction
    {
        #region Constants (2)

        internal const string REPOSITORY_URL = "RepositoryUrl";
        internal const string REVISION = "Revision";

        #endregion // Constants

        internal override void Execute(ITestAction action, ITestCaseInputArguments inputArgs, ITestCaseOutputArguments outputArgs, IExecutionContext context)
        {
            String repositoryUrlString = Common.TestConfigurationHelper.GetStringParameterValue(action, REPOSITORY_URL, true, inputArgs);
            // The Uri constructor throws on text it cannot parse as an absolute URI, so a bad
            // value ends the action here.
            Uri repositoryUrl = new Uri(repositoryUrlString);
            
            // The revision is read without input arguments, unlike the URL.
            String revisionString = Common.TestConfigurationHelper.GetStringParameterValue(action, REVISION, true);
            ISvnRevision revision = Common.CommandHelper.RevisionFromCommandParameterRepresentation(revisionString);

            Common.ProjectServices.Switch(Common.PrimaryProjectHandle, repositoryUrl, revision, Common.Reporter);
        }


        internal override ITestConfigurationEntryDescription[] ConfigEntries
        {
            get
            {
                if (s_ConfigEntries == null)
                {
                    s_ConfigEntries = new ITestConfigurationEntryDescription[]
                        {
                            ConfigDesc(REPOSITORY_URL, "The Repository URL to check out", false, ""),
							ConfigDesc(REVISION, "The revision to check out", false, "")
                        };
                }

                return s_ConfigEntries;
            }
        }

        internal override ITestCaseConfiguratorPage[] CreateConfigPages(ITestAction action)
        {
            return new ITestCaseConfiguratorPage[]{new TestConfigPages.SwitchConfigPage(action)};
        }

        internal override ICollection<IMessage> ValidateConfiguration(ITestAction action)
        {
            List<IMessage> errors = new List<IMessage>();

            string stringValue;
            IConfigurationMessage m;
            // stringValue is reused below for the revision, so the URL checks have to finish
            // before the second lookup overwrites it.
            Common.TestConfigurationHelper.ValidateStringParameterValue(action, REPOSITORY_URL, true, out stringValue, out m);
            if (m != null) { errors.Add(m); }

            bool isTestManagerExpression;
            string otherMessage;
            // A value recognized as a test manager expression is not parsed as a URI, since it may
            // only become a real URL once resolved; any other value is parsed the same way Execute
            // parses it.
            Common.CheckForTestManagerExpression(stringValue, out isTestManagerExpression, out otherMessage);
            if (!isTestManagerExpression)
            {
                try
                {
                    // The Uri is thrown away; only whether construction throws matters.
                    Uri repositoryUrl = new Uri(stringValue);
                }
                catch (Exception ex)
                {
                    errors.Add(Common.MessageFactory.CreateConfigurationMessage(Severity.Error, ex.Message, REPOSITORY_URL, stringValue));
                }
            }

            Common.TestConfigurationHelper.ValidateStringParameterValue(action, REVISION, true, out stringValue, out m);
            if (m != null) { errors.Add(m); }

            // An empty revision is not parsed, and the validation call above has already had its
            // chance to report it.
            if (!String.IsNullOrEmpty(stringValue))
            {
                try
                {
                    // This is the same conversion Execute uses, so a revision text it rejects here
                    // would also fail at run time.
                    ISvnRevision revision = Common.CommandHelper.RevisionFromCommandParameterRepresentation(stringValue);
                }
                catch (Exception ex)
                {
                    errors.Add(Common.MessageFactory.CreateConfigurationMessage(Severity.Error, ex.Message, REVISION, stringValue));
                }
            }

            return errors;
        }



        #region Members

        /// <summary>See <see cref="ConfigEntries"/>.</summary>
        /// <since>2.0.0.0</since>
        private static ITestConfigurationEntryDescription[] s_ConfigEntries = null; 


        #endregion // Members
    }
}
