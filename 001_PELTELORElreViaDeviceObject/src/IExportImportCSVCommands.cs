/*
 * Says whether CSV import and export commands are visible, and returns their argument strings
 * through out arrays along with a bool result.
 */
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IExportImportCSVCommands
    {
        bool IsVisible { get; }

        bool GetArgsForImportCommand(out string[] commands);

        bool GetArgsForExportCommand(out string[] commands);
    }
}
