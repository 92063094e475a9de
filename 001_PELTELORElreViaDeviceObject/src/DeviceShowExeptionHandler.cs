using System;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Handler through which the device manager shows exceptions.
	/// </summary>
	[ReleasedDelegate]
	public delegate void DeviceShowExeptionHandler(object sender, EventArgs e);
}
