using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Environment;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceObject15
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceObject15 : IDeviceObject14
	{
		/// <summary>
		/// Returns the connector collection.
		/// </summary>
		IConnectorCollection ConnectorsWithGroups { get; }
		
		/// <summary>
		/// Determines whether the device donwloads chikdren's app strcuture
		/// </summary>
		bool UseDeviceApplicationStructure { get; set; }
		
		/// <summary>
		/// Determines whether symbolic var access outside of the local IECTask is synchronized with the IEC-cycle
		/// </summary>
		bool AllowSymbolicVarAccessInSyncWithIecCycle { get; set; }

	}
}
