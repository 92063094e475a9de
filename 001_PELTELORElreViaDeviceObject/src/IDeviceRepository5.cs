using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Environment;
using PELTELOR.ElreVia.Core.Device;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IDeviceRepository5 : IDeviceRepository4
    {
        /// <summary>
        /// Raised before uninstalling, with cancel-style args, unlike the DescriptionUninstalled
        /// event raised afterwards.
        /// </summary>
        event EventHandler<DeviceRepositoryCancelEventArgs> DescriptionUninstalling;

        /// <summary>
        /// Locks the repository and deletes the device cache. Then all devices descriptions are loaded and the device
        /// cache is rebuilt.
        /// </summary>
        void RebuildDeviceCache();

        /// <summary>
        /// Same as the IDeviceRepository4 overload, but also takes the Guid of a converter factory
        /// for the file.
        /// </summary>
        IDeviceIdentification ImportDevice(String stFileName, IRepositorySource src, Guid converterFactoryGuid, Boolean bSaveDeviceCache);
    }
}
