using System;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Handler of cleared device manager messages.
	/// </summary>
	[ReleasedDelegate]
	public delegate void DeviceManagerMessageClearEventHandler(object sender, EventArgs e);
}
