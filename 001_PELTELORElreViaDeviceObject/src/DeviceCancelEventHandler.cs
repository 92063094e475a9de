using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Handler of a device event that can be cancelled.
	/// </summary>
	[ReleasedDelegate]
	public delegate void DeviceCancelEventHandler(object sender, DeviceCancelEventArgs e);
}
