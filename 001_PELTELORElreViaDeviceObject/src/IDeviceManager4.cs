using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;


namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceManager4
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceManager4 : IDeviceManager3
	{
		/// <summary>
		/// Checks a variable is updated to IO
		/// </summary>
		/// <param name="nProjectHandle"></param>
		/// <param name="appGuid"></param>
		/// <param name="stChannelVariable"></param>
		/// <returns>True if updated</returns>
		bool CheckIOChannelIsUpdated(Int32 nProjectHandle, Guid appGuid, string stChannelVariable);

	}
}
