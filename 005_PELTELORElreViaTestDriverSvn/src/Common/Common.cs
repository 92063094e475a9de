namespace PELTELOR.ElreVia.TestDriverSvn.Common
{
    using System;
    using System.Text.RegularExpressions;
    using PELTELOR.ElreVia.Core.Components;
    using PELTELOR.ElreVia.Core.SystemInstances;
    using PELTELOR.ElreVia.SubversionIntegration;
    using PELTELOR.ElreVia.TestDriverSvn.Properties;
    using PELTELOR.ElreVia.TestManager.Execution;
    using PELTELOR.ElreVia.TestManager.Storage;

    /// <summary>
    ///     Some utility methods for the test actions and their configuration pages.
    /// </summary>
    internal partial class Common
    {
        /// <summary>A test manager expression: a variable name in braces, e.g. <c>{url}</c>.</summary>
        private static readonly Regex s_TestManagerExpression = new Regex(@"\{([^{}]+)\}");

        /// <summary><see cref="ISvnIntegration8"/> from the system component manager.</summary>
        private static ISvnIntegration8 _svnIntegration;

        /// <summary>Reporter for the Subversion test driver operations.</summary>
        private static ISvnReporter _reporter;

        /// <summary>
        ///     Gets <see cref="ISvnIntegration8"/> from the system component manager.
        /// </summary>
        internal static ISvnIntegration8 SvnIntegration
        {
            get
            {
                if (_svnIntegration == null)
                {
                    _svnIntegration =
                        (ISvnIntegration8) ComponentManager.Singleton.InstanceFactory.GetSystemInstance<ISvnIntegration>();
                }

                return _svnIntegration;
            }
        }

        /// <summary>
        ///     Gets the instance of <see cref="ISvnProjectServices13"/>.
        /// </summary>
        internal static ISvnProjectServices13 ProjectServices
        {
            get
            {
                return (ISvnProjectServices13) SvnIntegration.ProjectServices;
            }
        }

        /// <summary>
        ///     Gets the instance of <see cref="ISvnCommonServices"/>.
        /// </summary>
        internal static ISvnCommonServices CommonServices
        {
            get
            {
                return SvnIntegration.CommonServices;
            }
        }

        /// <summary>
        ///     Gets the SVN <see cref="ISvnReporter"/> used by the test actions.
        /// </summary>
        internal static ISvnReporter Reporter
        {
            get
            {
                if (_reporter == null)
                {
                    _reporter = SvnIntegration.UIServices.CreateSvnMessageViewReporter(Resources.TestDriverSvnOperation);
                }

                return _reporter;
            }
        }

        /// <summary>
        ///     Gets the primary project.
        /// </summary>
        internal static IProject PrimaryProject
        {
            get
            {
                IProject project = SystemInstances.Engine.Projects.PrimaryProject;
                if (project == null)
                {
                    throw new TestFailedException(Resources.ErrorNoProjectCurrentlyLoaded);
                }

                return project;
            }
        }

        /// <summary>
        ///     Gets the handle of the primary project.
        /// </summary>
        internal static int PrimaryProjectHandle
        {
            get
            {
                return PrimaryProject.Handle;
            }
        }

        /// <summary>
        ///     Gets the SVN object ID of the primary project.
        /// </summary>
        internal static ISvnObjectId PrimaryProjectId
        {
            get
            {
                return CommonServices.CreateObjectId(PrimaryProjectHandle, Guid.Empty);
            }
        }

        /// <summary>
        ///     Gets a new HEAD revision.
        /// </summary>
        internal static ISvnRevision HeadRevision
        {
            get
            {
                return CommonServices.CreateRevision(SvnRevisionType.Head);
            }
        }

        /// <summary>
        ///     Checks whether a configuration value holds a test manager expression, which is only known at run time.
        /// </summary>
        internal static void CheckForTestManagerExpression(string stText, out bool bHasExpression, out string stMessage)
        {
            bHasExpression = stText != null && s_TestManagerExpression.IsMatch(stText);
            stMessage = bHasExpression ? Resources.TestManagerExpressionRecognized : null;
        }

        /// <summary>
        ///     Replaces each test manager expression in a configuration value by the value of its input variable.
        /// </summary>
        internal static string ResolveTestManagerExpressions(string stText, ITestCaseInputArguments inputArgs)
        {
            if (stText == null || inputArgs == null)
            {
                return stText;
            }

            return s_TestManagerExpression.Replace(stText, match => ToStringOrEmtpy(inputArgs[match.Groups[1].Value].Value));
        }

        /// <summary>
        ///     Creates the access to the stored configuration of a test action.
        /// </summary>
        internal static ITestDataAccess CreateTestDataAccess(ITestAction action)
        {
            return action.CreateDataAccess();
        }

        /// <summary>
        ///     Converts an object to its string, null to an empty string.
        /// </summary>
        internal static string ToStringOrEmtpy(object obj)
        {
            return obj == null ? String.Empty : obj.ToString();
        }
    }
}
