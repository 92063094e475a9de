using System;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Handler of a moved parameter.
	/// </summary>
	[ReleasedDelegate]
	public delegate void ParameterMovedEventHandler(object sender, EventArgs e);
}
