/*
 * Adds one settable Boolean PLC always-mapping flag to IDriverInfo5.
 */
using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Environment;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDriverInfo6
	/// </summary>
	[ReleasedInterface]
	public interface IDriverInfo6 : IDriverInfo5
	{
		/// <summary>
		/// This is the Boolean form of the setting, and IDriverInfo11 later adds
		/// PlcAlwaysMappingMode.
		/// </summary>
		Boolean PlcAlwaysMapping { get; set; }
	}
}
