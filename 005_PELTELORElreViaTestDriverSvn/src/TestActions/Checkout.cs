/*
 * Test action that checks out a repository URL at a given revision into a local project path and
 * name through the project services, requesting conversion to the current version. Execute
 * resolves the URL, path, name and flag values against the test's input arguments. It builds the
 * checkout flags from the service defaults plus the externals and library choices, then makes one
 * CheckoutProject call. ValidateConfiguration checks each parameter on its own. It skips the URI
 * check when the URL holds a test manager expression, and skips the path and name checks when
 * those values contain a brace.
 */
using PELTELOR.ElreVia.Core.Messages;
using PELTELOR.ElreVia.SubversionIntegration;
using PELTELOR.ElreVia.TestManager;
using PELTELOR.ElreVia.TestManager.Editor;
using PELTELOR.ElreVia.TestManager.Execution;
using PELTELOR.ElreVia.TestManager.Storage;
using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.TestDriverSvn.TestConfigPages;
using PELTELOR.ElreVia.VersionCompatibilityManager;
using System.Linq;
using System.IO;

namespace PELTELOR.ElreVia.TestDriverSvn.TestActions
{
    class Checkout : AbstractTestAction
    {
        /// <summary>
        /// Keys under which Execute, ConfigEntries and ValidateConfiguration read the same
        /// settings.
        /// </summary>
        internal const string REPOSITORY_URL = "RepositoryUrl";
        internal const string REVISION = "Revision";
        internal const string LOCAL_PROJECT_PATH = "LocalProjectPath";
        internal const string LOCAL_PROJECT_NAME = "LocalProjectName";
        internal const string AS_LIBRARY = "AsLibrary";
        /// <summary>
        /// Not a key but the exact AS_LIBRARY value that leaves the library/project choice out of
        /// the checkout flags.
        /// </summary>
        internal const string AS_LIBRARY_AUTO = "autodetect";
        internal const string OMIT_EXTERNALS = "OmitExternals";

        /// <summary>
        /// Created on first access of ConfigEntries and shared by all Checkout instances.
        /// </summary>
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
            // The URL is resolved against inputArgs before the Uri is built, so a malformed result
            // throws here and no checkout is attempted.
            Uri repoUri = new Uri(Common.TestConfigurationHelper.GetStringParameterValue(action, REPOSITORY_URL, true, inputArgs));
            // Unlike the URL, path and name, the revision is read without inputArgs.
            ISvnRevision revision = Common.CommandHelper.RevisionFromCommandParameterRepresentation(Common.TestConfigurationHelper.GetStringParameterValue(action, REVISION, true));
            String localPath = Common.TestConfigurationHelper.GetStringParameterValue(action, LOCAL_PROJECT_PATH, true, inputArgs);
            String localName = Common.TestConfigurationHelper.GetStringParameterValue(action, LOCAL_PROJECT_NAME, true, inputArgs);
            // Flags start from the service defaults, and the options below only add bits with |=;
            // none are ever cleared.
            SvnCheckoutFlags checkoutFlags = Common.ProjectServices.DefaultCheckoutFlags;
            bool omitExternals = Common.TestConfigurationHelper.GetOptionalBoolParameterValue(action, OMIT_EXTERNALS, inputArgs);
            if (omitExternals)
                checkoutFlags |= SvnCheckoutFlags.OmitExternals;
            // The comparison is exact: only the literal "autodetect" skips this block, adding
            // neither Library nor Project. Any other value, including the default "False", is read
            // as a boolean.
            if (Common.TestConfigurationHelper.GetOptionalStringParameterValue(action, AS_LIBRARY, inputArgs) != AS_LIBRARY_AUTO)
            {
                var asLibrary = Common.TestConfigurationHelper.GetOptionalBoolParameterValue(action, AS_LIBRARY, inputArgs);
                if (asLibrary)
                    checkoutFlags |= SvnCheckoutFlags.Library;
                else
                    checkoutFlags |= SvnCheckoutFlags.Project;
            }
            // Conversion to the current version is requested on every checkout; no parameter
            // controls it.
            VersionUpdateFlags updateFlags = VersionUpdateFlags.ConvertToCurrentVersion;
            Common.ProjectServices.CheckoutProject(repoUri, revision, localPath, localName, checkoutFlags, updateFlags, Common.Reporter, new Guid[0]);
        }

        /// <summary>
        /// This function must create the configuration page(s) for the editor. Called in the context of the test configuration editor of the test manager.
        /// </summary>
        /// <param name="action">The test action</param>
        /// <returns></returns>
        internal override ITestCaseConfiguratorPage[] CreateConfigPages(ITestAction action)
        {
            return new ITestCaseConfiguratorPage[] { new CheckoutConfigPage(action) };
        }

        /// <summary>
        /// The action must give the config entries for checking input
        /// </summary> 
        /// <returns>The config entries</returns>
        internal override ITestConfigurationEntryDescription[] ConfigEntries
        {
            get
            {
                // The two entries whose third argument is true get false.ToString(), that is
                // "False", as their fourth argument.
                if (s_ConfigEntries == null)
                    s_ConfigEntries = new[]
                    { 
                         ConfigDesc(REPOSITORY_URL, "The Repository URL to check out", false, ""),
                         ConfigDesc(REVISION, "The revision to check out", false, ""),
                         ConfigDesc(LOCAL_PROJECT_PATH, "The local project file path", false, ""),
                         ConfigDesc(LOCAL_PROJECT_NAME, "The local project file name", false, ""),
                         ConfigDesc(AS_LIBRARY, "Whether to check out as library - may be true, false or autodetect", true, false.ToString()),
                         ConfigDesc(OMIT_EXTERNALS, "Whether to omit externals", true, false.ToString())
                    };
                return s_ConfigEntries;
            }
        }

        /// <summary>
        /// This function is designed to check input always and to provide a list of messages telling the user what can be fixed.
        /// </summary> 
        /// <param name="action">The test action. It encapsulates action type and config file</param>
        /// <returns>The collection of messages</returns>
        internal override ICollection<IMessage> ValidateConfiguration(ITestAction action)
        {
            List<IMessage> result = new List<IMessage>();
            String text;
            IConfigurationMessage message;
            // The URI check below runs even when this validation already produced a message, so
            // one bad value can yield two messages.
            Common.TestConfigurationHelper.ValidateStringParameterValue(action, REPOSITORY_URL, true, out text, out message);
            if (message != null)
                result.Add(message);
            // avoid error messages when being stored to files
            bool hasExpression;
            string expressionMessage;
            // A value containing a test manager expression is left unparsed, because it only
            // becomes a URI after substitution at run time.
            Common.CheckForTestManagerExpression(text, out hasExpression, out expressionMessage);
            if (!hasExpression)
            {
                try
                {
                    // The Uri is built only for its exception; the object itself is discarded.
                    Uri repoUri = new Uri(text);
                }
                catch (Exception e)
                {
                    result.Add(Common.MessageFactory.CreateConfigurationMessage(Severity.Error, e.Message, REPOSITORY_URL, text));
                }
            }

            Common.TestConfigurationHelper.ValidateStringParameterValue(action, REVISION, true, out text, out message);
            if (message != null)
                result.Add(message);
            // An empty revision is not parsed, so only the string validation above reports it.
            if (!String.IsNullOrEmpty(text))
            {
                try
                {
                    var revision = Common.CommandHelper.RevisionFromCommandParameterRepresentation(text);
                }
                catch (Exception e)
                {
                    result.Add(Common.MessageFactory.CreateConfigurationMessage(Severity.Error, e.Message, REVISION, text));
                }
            }

            Common.TestConfigurationHelper.ValidateStringParameterValue(action, LOCAL_PROJECT_PATH, true, out text, out message);
            if (message != null)
                result.Add(message);
            // Values containing a brace skip both path checks.
            if (!String.IsNullOrEmpty(text) && !text.Contains('{'))
            {
                try
                {
                    // A relative path is only a Warning, so it does not count as an error; any
                    // exception from IsPathRooted is turned into an Error instead.
                    if (!Path.IsPathRooted(text))
                        result.Add(Common.MessageFactory.CreateConfigurationMessage(Severity.Warning, "Path is not absolute!", LOCAL_PROJECT_PATH, text));
                }
                catch (Exception e)
                {
                    result.Add(Common.MessageFactory.CreateConfigurationMessage(Severity.Error, e.Message, LOCAL_PROJECT_PATH, text));
                }
            }

            Common.TestConfigurationHelper.ValidateStringParameterValue(action, LOCAL_PROJECT_NAME, true, out text, out message);
            if (message != null)
                result.Add(message);
            if (!String.IsNullOrEmpty(text) && !text.Contains('{'))
            {
                try
                {
                    // A name that Path.GetFileName changes has directory parts: for "sub\proj"
                    // GetFileName returns "proj", the strings differ and an Error is added, while
                    // "proj" alone passes.
                    if (text != Path.GetFileName(text))
                        result.Add(Common.MessageFactory.CreateConfigurationMessage(Severity.Error, "File name contains path components", LOCAL_PROJECT_NAME, text));
                }
                catch (Exception e)
                {
                    result.Add(Common.MessageFactory.CreateConfigurationMessage(Severity.Error, e.Message, LOCAL_PROJECT_NAME, text));
                }
            }

            // For "autodetect" the string validation's message stands; any other value is
            // re-checked as an optional boolean, which replaces message. Either way a problem is
            // reported with the AsLibraryDescription resource text, not the helper's own message.
            Common.TestConfigurationHelper.ValidateStringParameterValue(action, AS_LIBRARY, true, out text, out message);
            if (text != AS_LIBRARY_AUTO)
                Common.TestConfigurationHelper.ValidateOptionalBoolParameterValue(action, AS_LIBRARY, out message);
            if (message != null)
                result.Add(Common.MessageFactory.CreateConfigurationMessage(Severity.Error, Properties.Resources.AsLibraryDescription, AS_LIBRARY, text));

            // Only the optional boolean form is checked, and its message is passed on unchanged.
            Common.TestConfigurationHelper.ValidateOptionalBoolParameterValue(action, OMIT_EXTERNALS, out message);
            if (message != null)
                result.Add(message);

            return result;
        }

        #endregion						// override AbstractTestAction
    }						// class Checkout
}						// namespace PELTELOR.ElreVia.TestDriverSvn.TestActions
