/*
 * A slot returns its plugged device object and the interface names that can be plugged into it.
 * The second version adds a HasDevice flag.
 */
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface ISlotDeviceObject
    {
        IDeviceObject GetDeviceObject();

        string[] GetPossibleInterfacesForPlug();
    }

    [ReleasedInterface]
    public interface ISlotDeviceObject2 : ISlotDeviceObject
    {
        bool HasDevice { get; }
    }
}
