using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Device Manager Buffer
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceManagerBuffer
	{
		/// <summary>
		/// Returns all devices that are buffered.
		/// </summary>
		ICollection<Guid> DeviceGuids { get; }
	}
}
