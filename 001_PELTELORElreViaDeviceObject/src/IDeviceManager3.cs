using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;


namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceManager3
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceManager3 : IDeviceManager2
	{
		/// <summary>
		/// ChangeActiveChildConnector
		/// </summary>
		/// <param name="projectHandle"></param>
		/// <param name="deviceGuid"></param>
		/// <param name="connectorID"></param>
		void ChangeActiveChildConnector(int projectHandle, Guid deviceGuid, int connectorID);
	}
}
