/*
 * Gives an integer match for a meta object and a bool that decides whether that device's disable
 * option is hidden.
 */
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IHideDeviceDisableFactory
    {
        int GetMatch(PELTELOR.ElreVia.Core.Objects.IMetaObject mo);

        bool HideDisableDevice(PELTELOR.ElreVia.Core.Objects.IMetaObject mo);
    }
}
