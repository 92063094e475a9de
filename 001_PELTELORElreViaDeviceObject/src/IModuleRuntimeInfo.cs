/*
 * Runtime status of a module, identified the same way as an IO module reference: project handle,
 * object Guid and connector id. A StatusAvailable flag comes with the status. The event-args
 * contract adds the application Guid.
 */
using System;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IModuleRuntimeInfo
    {
        int ProjectHandle { get; }

        Guid ObjectGuid { get; }

        int ConnectorId { get; }

        ModuleStatus Status { get; }

        bool StatusAvailable { get; }
    }

    [ReleasedInterface]
    public interface IModuleStatusEventArgs
    {
        int ProjectHandle { get; }

        Guid ObjectGuid { get; }

        int ConnectorId { get; }

        Guid ApplicationGuid { get; }
    }
}
