/*
 * Two adapter contracts, both built on IAdapter, return a device identification for an integer
 * index. The fixed one gives a device reference, and the slot one gives a default device and says
 * whether a slot may stay empty.
 */
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IFixedAdapter : IAdapter
    {
        PELTELOR.ElreVia.Core.Device.IDeviceIdentification GetDeviceReference(int nIndex);
    }

    [ReleasedInterface]
    public interface ISlotAdapter : IAdapter
    {
        bool AllowEmptySlot { get; }

        PELTELOR.ElreVia.Core.Device.IDeviceIdentification GetDefaultDevice(int nIndex);
    }
}
