using System;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Handler of a changed parameter.
	/// </summary>
	[ReleasedDelegate]
	public delegate void ParameterChangedEventHandler(object sender, EventArgs e);
}
