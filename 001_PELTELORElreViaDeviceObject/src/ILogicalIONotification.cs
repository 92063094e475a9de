/*
 * Two small contracts: one exposes the logical exchange GVLs as a device manager buffer, and the
 * other reports whether a logical object is required.
 */
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface ILogicalIONotification
    {
        IDeviceManagerBuffer LogicalExchangeGVLs { get; }
    }

    [ReleasedInterface]
    public interface ILogicalObjectRequired
    {
        bool LogicalObjectRequired { get; }
    }
}
