using System;
using System.Collections;
using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;


namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Device Manager
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceManager
	{
		/// <summary>
		/// Creates an empty device buffer.
		/// </summary>
		/// <param name="match">The delegate to test if a device should be in the buffer.</param>
		/// <returns></returns>
		IDeviceManagerBuffer CreateDeviceBuffer(Predicate<IDeviceManagerInfo> match);

		/// <summary>
		/// Returns all child devices of a parent connector.
		/// </summary>
		/// <param name="parentCon"></param>
		/// <returns></returns>
		IEnumerable<IDeviceManagerInfo> GetChildDevices(IConnector parentCon);

		/// <summary>
		/// Returns the parent device of the device that contains iconnector.
		/// </summary>
		/// <param name="iConnector"></param>
		/// <returns></returns>
		IDeviceManagerInfo GetParent(IConnector iConnector);

		/// <summary>
		/// Creates a new IDeviceManagerInfo instance.
		/// </summary>
		/// <param name="iObject"></param>
		/// <returns></returns>
		IDeviceManagerInfo CreateInfo(IObject iObject);

		/// <summary>
		/// Creates a new IDeviceManagerInfo instance.
		/// </summary>
		/// <param name="projectHandle"></param>
		/// <param name="guid"></param>
		/// <returns></returns>
		IDeviceManagerInfo CreateInfo(int projectHandle, Guid guid);

		/// <summary>
		/// This event is called before the device is updated.
		/// The event can be cancelled.
		/// </summary>
		event DeviceCancelEventHandler DeviceUpdating;
		/// <summary>
		/// This event is called after the device io-pattern has been updated.
		/// </summary>
		event DeviceEventHandler DeviceUpdated;
		/// <summary>
		/// This event is called before one device is plugged into another.
		/// The event can be cancelled.
		/// </summary>
		event DeviceCancelEventHandler DevicePlugging;
		/// <summary>
		/// This event is called after one device has been plugged into another.
		/// </summary>
		event DeviceEventHandler DevicePlugged;
	}
}
