using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceManager5
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceManager5 : IDeviceManager4
	{
		/// <summary>
		/// returns true if a PLCOpen XML import is active
		/// </summary>
		bool IsPLCOpenXMLImport { get; }
		/// <summary>
		/// The Exception mechanism only throws if this Event is set
		/// </summary>
		event DeviceShowExeptionHandler DeviceShowException;
	}
}
