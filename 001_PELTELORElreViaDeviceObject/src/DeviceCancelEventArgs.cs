using System.ComponentModel;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Arguments of a device event that can be cancelled.
	/// </summary>
	[ReleasedClass]
	public class DeviceCancelEventArgs : CancelEventArgs
	{
	}
}
