using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Dialog that creates a device.
	/// </summary>
	[ReleasedInterface]
	public interface ICreateDeviceDialog
	{
	}
}
