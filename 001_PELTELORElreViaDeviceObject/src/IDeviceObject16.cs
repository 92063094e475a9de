/*
 * Adds one bus task query to the IDeviceObject15 contract.
 */
using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Environment;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IDeviceObject16 : IDeviceObject15
    {
        /// <summary>
        /// Returns the task Guid and hands the cycle time back through the out parameter.
        /// </summary>
        Guid GetBusTask(out long lCycleTime);
    }
}
