namespace PELTELOR.ElreVia.TestDriverSvn.Common
{
    using System;
    using PELTELOR.ElreVia.Core.Messages;
    using PELTELOR.ElreVia.TestManager.Execution;
    using PELTELOR.ElreVia.TestManager.Storage;

    internal partial class Common
    {
        /// <summary>
        ///     Reads and validates the configuration values of a test action.
        /// </summary>
        internal static class TestConfigurationHelper
        {
            /// <summary>
            ///     Gets a string value, its expressions resolved through the input variables if given; a mandatory one must not be empty.
            /// </summary>
            internal static string GetStringParameterValue(ITestAction action, string stName, bool bMandatory, ITestCaseInputArguments inputArgs = null)
            {
                string stValue = GetOptionalStringParameterValue(action, stName, inputArgs);
                if (bMandatory && String.IsNullOrEmpty(stValue))
                {
                    throw new TestFailedException(String.Format("The configuration entry {0} has no value.", stName));
                }

                return stValue;
            }

            /// <summary>
            ///     Gets a string value, its expressions resolved through the input variables if given; null if there is none.
            /// </summary>
            internal static string GetOptionalStringParameterValue(ITestAction action, string stName, ITestCaseInputArguments inputArgs = null)
            {
                return ResolveTestManagerExpressions(CreateTestDataAccess(action).ReadString(stName, null), inputArgs);
            }

            /// <summary>
            ///     Gets a mandatory boolean value.
            /// </summary>
            internal static bool GetBoolParameterValue(ITestAction action, string stName)
            {
                return ParseBool(stName, GetStringParameterValue(action, stName, true));
            }

            /// <summary>
            ///     Gets an optional boolean value; false if there is none.
            /// </summary>
            internal static bool GetOptionalBoolParameterValue(ITestAction action, string stName, ITestCaseInputArguments inputArgs = null)
            {
                string stValue = GetOptionalStringParameterValue(action, stName, inputArgs);
                return !String.IsNullOrEmpty(stValue) && ParseBool(stName, stValue);
            }

            /// <summary>
            ///     Validates a string value; a mandatory one must not be empty.
            /// </summary>
            internal static void ValidateStringParameterValue(ITestAction action, string stName, bool bMandatory, out string stValue, out IConfigurationMessage message)
            {
                stValue = CreateTestDataAccess(action).ReadString(stName, null);
                message = bMandatory && String.IsNullOrEmpty(stValue) ? Error("Value is missing.", stName, stValue) : null;
            }

            /// <summary>
            ///     Validates a string value; a mandatory one must not be empty.
            /// </summary>
            internal static void ValidateStringParameterValue(ITestAction action, string stName, bool bMandatory, out IConfigurationMessage message)
            {
                string stValue;
                ValidateStringParameterValue(action, stName, bMandatory, out stValue, out message);
            }

            /// <summary>
            ///     Validates an optional string value: if there is one, it must not be blank.
            /// </summary>
            internal static void ValidateOptionalNonEmptyStringParameterValue(ITestAction action, string stName, out IConfigurationMessage message)
            {
                string stValue = CreateTestDataAccess(action).ReadString(stName, null);
                message = stValue != null && String.IsNullOrWhiteSpace(stValue) ? Error("Value is empty.", stName, stValue) : null;
            }

            /// <summary>
            ///     Validates a mandatory boolean value.
            /// </summary>
            internal static void ValidateBoolParameterValue(ITestAction action, string stName, out bool bValue, out IConfigurationMessage message)
            {
                string stValue;
                ValidateStringParameterValue(action, stName, true, out stValue, out message);
                bValue = false;
                if (message == null)
                {
                    message = ValidateBool(stName, stValue, out bValue);
                }
            }

            /// <summary>
            ///     Validates a mandatory boolean value.
            /// </summary>
            internal static void ValidateBoolParameterValue(ITestAction action, string stName, out IConfigurationMessage message)
            {
                bool bValue;
                ValidateBoolParameterValue(action, stName, out bValue, out message);
            }

            /// <summary>
            ///     Validates an optional boolean value.
            /// </summary>
            internal static void ValidateOptionalBoolParameterValue(ITestAction action, string stName, out IConfigurationMessage message)
            {
                string stValue = CreateTestDataAccess(action).ReadString(stName, null);
                bool bValue;
                message = String.IsNullOrEmpty(stValue) ? null : ValidateBool(stName, stValue, out bValue);
            }

            /// <summary>
            ///     Checks that a value is a boolean, skipping a test manager expression.
            /// </summary>
            private static IConfigurationMessage ValidateBool(string stName, string stValue, out bool bValue)
            {
                bool bHasExpression;
                string stMessage;
                CheckForTestManagerExpression(stValue, out bHasExpression, out stMessage);
                return Boolean.TryParse(stValue, out bValue) || bHasExpression ? null : Error("Value is no boolean (true or false).", stName, stValue);
            }

            /// <summary>
            ///     Parses a boolean value at execution.
            /// </summary>
            private static bool ParseBool(string stName, string stValue)
            {
                bool bValue;
                if (!Boolean.TryParse(stValue, out bValue))
                {
                    throw new TestFailedException(String.Format("The configuration entry {0} is no boolean: {1}", stName, stValue));
                }

                return bValue;
            }

            /// <summary>
            ///     Creates an error message about a configuration entry.
            /// </summary>
            private static IConfigurationMessage Error(string stText, string stName, string stValue)
            {
                return MessageFactory.CreateConfigurationMessage(Severity.Error, stText, stName, stValue);
            }
        }
    }
}
