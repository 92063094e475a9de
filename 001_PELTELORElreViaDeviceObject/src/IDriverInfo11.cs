/*
 * Adds to IDriverInfo10 a settable PLC always-mapping mode typed as AlwaysMappingMode, next to the
 * Boolean PlcAlwaysMapping declared in IDriverInfo6.
 */
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Environment;

namespace PELTELOR.ElreVia.DeviceObject
{
	[ReleasedInterface]
	public interface IDriverInfo11 : IDriverInfo10
	{
		/// <summary>
		/// returns the PlcAlwaysMappingMode
		/// </summary>
		AlwaysMappingMode PlcAlwaysMappingMode { get; set; }
	}
}
