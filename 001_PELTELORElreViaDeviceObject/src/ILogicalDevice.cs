/*
 * Tells whether a device is physical or logical and lists its mapped devices together with a
 * language model position id. Later versions add settable flags that allow mapping and hide the
 * properties dialog.
 */
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface ILogicalDevice
    {
        bool IsPhysical { get; }

        bool IsLogical { get; }

        IMappedDeviceList MappedDevices { get; }

        long LanguageModelPositionId { get; }
    }

    [ReleasedInterface]
    public interface ILogicalDevice2 : ILogicalDevice
    {
        bool MappingPossible { get; set; }
    }

    [ReleasedInterface]
    public interface ILogicalDevice3 : ILogicalDevice2
    {
        bool HidePropertiesDialog { get; set; }
    }
}
