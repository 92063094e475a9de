using System;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Handler of a changed parameter section.
	/// </summary>
	[ReleasedDelegate]
	public delegate void ParameterSectionChangedEventHandler(object sender, EventArgs e);
}
