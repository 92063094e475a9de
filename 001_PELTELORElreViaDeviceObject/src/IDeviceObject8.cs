using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceObject8
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceObject8 : IDeviceObject7
	{	
		/// <summary>
		/// plugs a device at an identifier based slot
		/// </summary>
		/// <param name="guidSlot">connection point where the new device should be plugged it</param>
		/// <param name="devId">identifier of the new device</param>
		/// <param name="stName">instance name to be used for the new device</param>
		void PlugDevice(Guid guidSlot, IDeviceIdentification devId, String stName);

		/// <summary>
		/// unplugs a device from a slot
		/// </summary>
		/// <param name="guidSlot">the slot to be empty</param>
		void UnplugDeviceFromSlot(Guid guidSlot);
	}
}
