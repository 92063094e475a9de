using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Family of devices.
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceFamily
	{
	}
}
