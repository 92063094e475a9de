// Stand-in for the IDE Test Manager's configuration page that validates on saving (the IDE is a host program, not rebuilt): implemented members only.
using System.Windows.Forms;

namespace PELTELOR.ElreVia.TestManager.Editor
{
    public interface ITestCaseConfiguratorPage2 : ITestCaseConfiguratorPage
    {
        bool SaveAndValidate(out string stMessage, out Control failedControl);
    }
}
