using System;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Handler of an added device manager message.
	/// </summary>
	[ReleasedDelegate]
	public delegate void DeviceManagerMessageEventHandler(object sender, EventArgs e);
}
