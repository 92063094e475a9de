using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceObject5
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceObject5 : IDeviceObject4
	{
		/// <summary>
		/// gets the device identification that would be effective, if the simulation mode
		/// would be disabled. Only valid, if SimulationMode is true. In other cases this
		/// property will return the same value as DeviceIdentification.
		/// </summary>
		IDeviceIdentification DeviceIdentificationNoSimulation { get; }
	}
}
