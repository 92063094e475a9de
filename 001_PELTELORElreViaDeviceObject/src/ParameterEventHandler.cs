using System;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Handler of an added or removed parameter.
	/// </summary>
	[ReleasedDelegate]
	public delegate void ParameterEventHandler(object sender, EventArgs e);
}
