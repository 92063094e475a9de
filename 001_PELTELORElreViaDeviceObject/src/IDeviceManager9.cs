/*
 * Adds one event to the IDeviceManager8 contract, raised with LogicalDeviceCancelEventArgs when a
 * logical device is being renamed.
 */
using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;

namespace PELTELOR.ElreVia.DeviceObject
{
	[ReleasedInterface]
	public interface IDeviceManager9 : IDeviceManager8
	{
		event EventHandler<LogicalDeviceCancelEventArgs> LogicalDeviceRenaming;
	}
}
