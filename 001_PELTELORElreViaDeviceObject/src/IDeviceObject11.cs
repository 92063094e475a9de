using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Environment;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceObject11
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceObject11 : IDeviceObject10
	{
		/// <summary>
		/// Property CreateBitChannels
		/// </summary>
		bool CreateBitChannels { get; set; }
	}
}
