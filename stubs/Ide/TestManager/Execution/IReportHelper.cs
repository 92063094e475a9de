// Stand-in for the IDE Test Manager's test report writer (the IDE is a host program, not rebuilt): called members only.
using System.Collections;

namespace PELTELOR.ElreVia.TestManager.Execution
{
    public interface IReportHelper
    {
        IDictionary TesteeVersions { get; }

        void AddResultInformation(string stText, Scope scope);
    }
}
