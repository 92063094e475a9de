using System;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Handler of a change of device addresses.
	/// </summary>
	[ReleasedDelegate]
	public delegate void DeviceAddressChangingEventHandler(object sender, EventArgs e);
}
