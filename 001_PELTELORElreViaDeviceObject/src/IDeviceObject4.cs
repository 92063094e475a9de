using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceObject4
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceObject4 : IDeviceObject3
	{
		/// <summary>
		/// Provides access to the simulation mode flag.
		/// </summary>
		/// <remarks>
		/// <para>
		/// If the simulation mode flag is set, the device will behave as
		/// device with another identification, or with no device attached.
		/// </para>
		/// </remarks>
		bool SimulationMode { get; set; }
	}
}
