using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Device information with its capabilities.
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceInfo
	{
	}
}
