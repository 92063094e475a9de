/*
 * Makes Subversion features reachable from scripts when the driver loads, but only if
 * Common.SvnPluginAvailable is true; otherwise nothing is registered. It provides one Svn object,
 * built around the executor, under the script name "svn", and then provides several types under
 * their own names so that scripts can refer to them.
 */
using System;
using System.Diagnostics;
using PELTELOR.ElreVia.ScriptEngine;
using PELTELOR.ElreVia.Core.Components;
using System.Windows.Forms;
using PELTELOR.ElreVia.SubversionIntegration;

namespace PELTELOR.ElreVia.ScriptDriverSvn
{
    /// <summary>
    /// Main component for scripting
    /// </summary>
    [TypeGuid("{B856E39D-E153-4726-8E3E-B5FD55F31267}")]
    public sealed class ScriptDriverSvn : IScriptDriver
    {
        #region IScriptDriver Members

        
        /// <summary>
        /// called after the driver have been loaded to register interesting symbols.
        /// </summary>
        /// <param name="executor"></param>
        public void OnDriverLoad(IScriptExecutor executor)
        {
            if (Common.SvnPluginAvailable)
            {
                Debug.Assert(executor != null);// might be null during unit testing

                var svn = new Svn(executor);
                executor.ProvideObjectForScript("svn", svn);
                // From here on the names stand for types rather than instances, and each type is
                // passed through the engine's PrepareType. Scripts see the result of that call,
                // not the bare Type.
                executor.ProvideObjectForScript("SvnResolution", executor.Engine.PrepareType(typeof(SvnResolution)));
                executor.ProvideObjectForScript("Uri", executor.Engine.PrepareType(typeof(Uri)));
                executor.ProvideObjectForScript("SvnSelectionVerificationAction", executor.Engine.PrepareType(typeof(SvnSelectionVerificationAction)));
                executor.ProvideObjectForScript("SvnVersionInfoMode", executor.Engine.PrepareType(typeof(SvnVersionInfoMode)));
                executor.ProvideObjectForScript("SvnSchedule", executor.Engine.PrepareType(typeof(SvnSchedule)));
            }
        }

        #endregion


    }
}
