using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;


namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceManager6
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceManager6 : IDeviceManager5
	{
		/// <summary>
		/// This event is fired, if device addresses are changed.
		/// </summary>
		event DeviceAddressChangingEventHandler DeviceAddressChanging;
	}
}
