using System;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Handler of a notification on a device description.
	/// </summary>
	[ReleasedDelegate]
	public delegate void DescriptionEventHandler(object sender, EventArgs e);
}
