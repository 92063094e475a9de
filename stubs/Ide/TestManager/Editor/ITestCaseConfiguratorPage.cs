// Stand-in for the IDE Test Manager's page that edits a test action's configuration (the IDE is a host program, not rebuilt): implemented members only.
using System;
using System.Windows.Forms;

namespace PELTELOR.ElreVia.TestManager.Editor
{
    public interface ITestCaseConfiguratorPage
    {
        string PageName { get; }

        Control Control { get; }

        bool CanSave { get; }

        void Save();

        void Reload();

        bool CanExecuteStandardCommand(Guid commandGuid);

        void ExecuteStandardCommand(Guid commandGuid);
    }
}
