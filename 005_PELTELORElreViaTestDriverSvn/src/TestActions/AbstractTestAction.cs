using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Messages;
using PELTELOR.ElreVia.TestManager.Editor;
using PELTELOR.ElreVia.TestManager.Execution;
using PELTELOR.ElreVia.TestManager.Storage;

namespace PELTELOR.ElreVia.TestDriverSvn.TestActions
{
    /// <summary>
    /// abstract base class for a TestAction
    /// </summary>
    internal abstract class AbstractTestAction
    {
        #region constructors

        /// <summary>
        /// abstract constructor
        /// </summary>
        protected AbstractTestAction()
        {
        }
        #endregion

        #region public operations
        /// <summary>
        /// execute the action
        /// </summary>
        internal abstract void Execute(ITestAction action, ITestCaseInputArguments inputArgs, ITestCaseOutputArguments outputArgs, IExecutionContext context);
        #endregion

        #region public members

        /// <summary>
        /// action verb
        /// </summary>
        internal virtual string Verb
        {
            // Defaults to the runtime class name, so renaming a subclass changes its verb unless
            // this is overridden.
            get { return this.GetType().Name; }
        }

        /// <summary>
        /// definitions of configurable inputs of this action
        /// </summary>
        internal virtual ITestConfigurationEntryDescription[] ConfigEntries
        {
            // Actions without inputs share one empty array instead of returning null.
            get { return NO_CONFIG_ENTRIES; }
        }

        /// <summary>
        /// validate the action configuration entries, typically done in the configuration addin AFTER the configuration UI is closed
        /// </summary>
        internal virtual ICollection<IMessage> ValidateConfiguration(ITestAction action)
        {
            // The base returns null rather than an empty collection, so callers must accept null
            // as no messages.
            return null;
        }
        
        /// <summary>
        /// create the configuration pages for editing the action's configuration
        /// </summary>
        internal virtual ITestCaseConfiguratorPage[] CreateConfigPages(ITestAction action)
        {
            // Null here means the action offers no configuration pages.
            return null;
        }
        #endregion

        #region protected members

        /// <summary>
        /// empty array for entries, in case of no inputs
        /// </summary>
        internal static ITestConfigurationEntryDescription[] NO_CONFIG_ENTRIES = new ITestConfigurationEntryDescription[0];

        /// <summary>
        /// description helper function
        /// </summary>
        internal static ITestConfigurationEntryDescription ConfigDesc(string name, string description, bool optional = false, string defaultValue = "")
        {
            // Unless told otherwise, an entry is required and has an empty default value.
            return Common.ConfigEntry.CreateDescription(name,
                                                       description,
                                                       optional,
                                                       defaultValue);
        }
        #endregion
    }
}
