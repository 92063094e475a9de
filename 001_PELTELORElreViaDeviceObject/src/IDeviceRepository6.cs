using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;

namespace PELTELOR.ElreVia.DeviceObject
{
    /// <summary>
    /// Resolves the path of one device within one repository source.
    /// </summary>
    [ReleasedInterface]
    public interface IDeviceRepository6:IDeviceRepository5
    {
        /// <summary>
        /// Retrieves the location path from a device repository source.
        /// </summary>
        String GetPath(IRepositorySource location, IDeviceIdentification deviceIdentification);
    }

}
