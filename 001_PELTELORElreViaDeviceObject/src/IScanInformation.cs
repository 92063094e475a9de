/*
 * Settable strings describing one device found by a scan: the device name, the IP address and port
 * held together in one string, and the target id, name, type, vendor and version.
 */
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IScanInformation
    {
        string DeviceName { get; set; }

        string IPAddressAndPort { get; set; }

        string TargetID { get; set; }

        string TargetName { get; set; }

        string TargetType { get; set; }

        string TargetVendor { get; set; }

        string TargetVersion { get; set; }
    }
}
