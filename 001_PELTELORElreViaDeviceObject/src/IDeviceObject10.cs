using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Environment;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceObject10
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceObject10 : IDeviceObject9
	{
		/// <summary>
		/// Returns a list of all bus-task mappings.
		/// </summary>
		/// <param name="appGuid"></param>
		/// <returns></returns>
		List<IIOTaskUsage> GetTaskMappings(Guid appGuid);
	}
}
