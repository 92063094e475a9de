using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// the device driver information
	/// </summary>
	[ReleasedInterface]
	public interface IDriverInfo
	{
		/// <summary>
		/// device driver needs bus cycle
		/// </summary>
		Boolean NeedsBusCycle { get; set; }
		
		/// <summary>
		/// bus cycle task (name)
		/// </summary>
		String BusCycleTask { get; set; }

		/// <summary>
        /// returns the required libraries of the device.
        /// </summary>
        IRequiredLibsList RequiredLibs { get; }

	}
}
