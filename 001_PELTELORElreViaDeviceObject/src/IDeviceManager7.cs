using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceManager7
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceManager7 : IDeviceManager6
	{
		/// <summary>
		/// Gets a ICollection containig all logical device identifications present in the project.
		/// </summary>
		/// <param name="nProjectHandle"></param>
		/// <param name="guidToIgnore"></param>
		/// <returns></returns>
		ICollection<uint> GetLogicalIdentifications(Int32 nProjectHandle, Guid guidToIgnore);
	}
}
