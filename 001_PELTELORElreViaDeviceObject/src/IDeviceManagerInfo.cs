using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Device Manager Info
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceManagerInfo
	{
		/// <summary>
		/// Handle of the project owning the devices
		/// </summary>
		Int32 ProjectHandle { get; }
		
		/// <summary>
		/// Guid of the device
		/// </summary>
		Guid ObjectGuid { get; }

		/// <summary>
		/// IObject of the device
		/// </summary>
		IObject Object { get; }
		
		/// <summary>
		/// True, if object is an IDeviceObject
		/// </summary>
		bool IsDevice { get; }
		
		/// <summary>
		/// True, if it is an explicit connector (devices can have implicit connectors) that can be used to connect other devices
		/// </summary>
		bool IsExplicitConnector { get; }
		
		/// <summary>
		/// Returns a List of connector definitions for a given connector type respectively a given role, iff they point to this device
		/// You may provide null (Nothing in VB) to omit the filtering for a specific parameter
		/// </summary>
		/// <param name="moduleType"></param>
		/// <param name="role"></param>
		/// <returns></returns>
		IList<IConnector> FindConnectors(Int32 moduleType, Nullable<ConnectorRole> role);
	}
}
