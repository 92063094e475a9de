using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Read-only sequence of task names, not task objects or Guids.
	/// </summary>
	[ReleasedInterface]
	public interface IDriverInfo14 : IDriverInfo13
	{
		/// <summary>
		/// Gets shared application tasks that are required for this device.
		/// </summary>
		IEnumerable<string> RequiredTaskNames { get; }
	}
}
