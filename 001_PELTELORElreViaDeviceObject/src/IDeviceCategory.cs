using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Category of devices.
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceCategory
	{
	}
}
