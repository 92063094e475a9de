// Stand-in for the IDE's Test Manager (a host program, not rebuilt): a test action held in memory, a verb and its NAME=VALUE configuration.
namespace PELTELOR.ElreVia.Host.TestManager
{
    using System;
    using System.Collections.Generic;
    using PELTELOR.ElreVia.TestManager.Storage;

    public sealed class HostTestAction : ITestAction, ITestDataAccess
    {
        public HostTestAction(string stVerb, IEnumerable<string> values)
        {
            Verb = stVerb;
            foreach (var stValue in values ?? new string[0])
            {
                var nEquals = stValue.IndexOf('=');
                if (nEquals <= 0)
                    throw new ArgumentException("not NAME=VALUE: " + stValue);
                Values[stValue.Substring(0, nEquals)] = stValue.Substring(nEquals + 1);
            }
        }

        public string Verb { get; }

        /// <summary>The stored configuration, name to value.</summary>
        public Dictionary<string, string> Values { get; } = new Dictionary<string, string>();

        public ITestDataAccess CreateDataAccess() => this;

        public string ReadString(string stName, string stDefault) => Values.TryGetValue(stName, out var stValue) ? stValue : stDefault;

        public bool ReadBool(string stName, bool bDefault) => Values.TryGetValue(stName, out var stValue) && bool.TryParse(stValue, out var bValue) ? bValue : bDefault;

        public void UpdateString(string stName, string stValue) => Values[stName] = stValue;

        public void UpdateBool(string stName, bool bValue) => Values[stName] = bValue.ToString();

        public void Remove(string stName) => Values.Remove(stName);
    }
}
