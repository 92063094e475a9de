using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceProperty
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceProperty : IObjectProperty
	{
		/// <summary>
		/// the device identification
		/// </summary>
		IDeviceIdentification DeviceIdentification { get; }
	}
}
