using System;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Handler of a device event.
	/// </summary>
	[ReleasedDelegate]
	public delegate void DeviceEventHandler(object sender, EventArgs e);
}
