namespace PELTELOR.ElreVia.TestDriverSvn.Common
{
    using System;
    using System.Globalization;
    using PELTELOR.ElreVia.Core.Messages;
    using PELTELOR.ElreVia.SubversionIntegration;
    using PELTELOR.ElreVia.TestManager.Editor;

    internal partial class Common
    {
        /// <summary>
        ///     Converts revisions given as command parameters: HEAD, BASE, WORKING, a number or a date in braces.
        /// </summary>
        internal static class CommandHelper
        {
            /// <summary>
            ///     Creates the revision written in a command parameter, e.g. <c>HEAD</c>, <c>42</c> or <c>{2026-01-31T10:00:00Z}</c>.
            /// </summary>
            internal static ISvnRevision RevisionFromCommandParameterRepresentation(string stRevision)
            {
                switch (stRevision.ToUpperInvariant())
                {
                    case "HEAD":
                        return CommonServices.CreateRevision(SvnRevisionType.Head);
                    case "BASE":
                        return CommonServices.CreateRevision(SvnRevisionType.Base);
                    case "WORKING":
                        return CommonServices.CreateRevision(SvnRevisionType.Working);
                }

                if (stRevision.StartsWith("{") && stRevision.EndsWith("}"))
                {
                    return CommonServices.CreateRevision(DateTime.Parse(stRevision.Substring(1, stRevision.Length - 2),
                        CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal));
                }

                return CommonServices.CreateRevision(Int64.Parse(stRevision, NumberStyles.None, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        ///     Creates the messages of the configuration validation.
        /// </summary>
        internal static class MessageFactory
        {
            /// <summary>
            ///     Creates a message about a configuration entry and its value.
            /// </summary>
            internal static IConfigurationMessage CreateConfigurationMessage(Severity severity, string stText, string stEntryName, string stEntryValue)
            {
                return new ConfigurationMessage(severity, stText, stEntryName, stEntryValue);
            }

            /// <summary>
            ///     A message about a configuration entry.
            /// </summary>
            private sealed class ConfigurationMessage : IConfigurationMessage
            {
                internal ConfigurationMessage(Severity severity, string stText, string stEntryName, string stEntryValue)
                {
                    this.Severity = severity;
                    this.Text = stText;
                    this.EntryName = stEntryName;
                    this.EntryValue = stEntryValue;
                }

                public Severity Severity { get; }

                public string Text { get; }

                public string EntryName { get; }

                public string EntryValue { get; }
            }
        }

        /// <summary>
        ///     Description of a configuration entry of a test action.
        /// </summary>
        internal sealed class ConfigEntry : ITestConfigurationEntryDescription
        {
            private ConfigEntry(string stName, string stDescription, bool bOptional, string stDefaultValue)
            {
                this.Name = stName;
                this.Description = stDescription;
                this.Optional = bOptional;
                this.DefaultValue = stDefaultValue;
            }

            public string Name { get; }

            public string Description { get; }

            public bool Optional { get; }

            public string DefaultValue { get; }

            /// <summary>
            ///     Creates the description of a configuration entry.
            /// </summary>
            internal static ITestConfigurationEntryDescription CreateDescription(string stName, string stDescription, bool bOptional, string stDefaultValue)
            {
                return new ConfigEntry(stName, stDescription, bOptional, stDefaultValue);
            }
        }
    }
}
