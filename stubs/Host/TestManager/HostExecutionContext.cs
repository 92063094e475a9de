// Stand-in for the IDE's Test Manager (a host program, not rebuilt): the context of an executing test action and its report.
namespace PELTELOR.ElreVia.Host.TestManager
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using PELTELOR.ElreVia.TestManager.Execution;

    public sealed class HostExecutionContext : IExecutionContext, IReportHelper
    {
        public IReportHelper ReportHelper => this;

        /// <summary>The report lines in the order added, with their scope.</summary>
        public List<KeyValuePair<Scope, string>> Lines { get; } = new List<KeyValuePair<Scope, string>>();

        public IDictionary TesteeVersions { get; } = new OrderedDictionary();

        public void AddResultInformation(string stText, Scope scope) => Lines.Add(new KeyValuePair<Scope, string>(scope, stText));
    }
}
