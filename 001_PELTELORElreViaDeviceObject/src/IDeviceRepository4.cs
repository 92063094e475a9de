/*
 * Extends IDeviceRepository3 with an explicit device cache save and with import and removal
 * overloads that choose whether the cache is saved.
 */
using System;
using System.IO;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Environment;
using PELTELOR.ElreVia.Core.Device;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IDeviceRepository4:IDeviceRepository3
    {
        /// <summary>
        /// A call to this method triggers to save the device cache immediately
        /// </summary>
        void SaveDeviceCache();
        
        /// <summary>
        /// Same arguments as the inherited RemoveDevice, plus a flag for whether the device cache
        /// is saved.
        /// </summary>
        void RemoveDevice(IDeviceIdentification device, IRepositorySource src, Boolean bSaveDeviceCache);
        
        IDeviceIdentification ImportDevice(String stFile, IRepositorySource src, Boolean bSaveDeviceCache);

        IDeviceIdentification ImportDevice(Stream stream, IRepositorySource src, String stSourcePath, Boolean bSaveDeviceCache);
    }

}
