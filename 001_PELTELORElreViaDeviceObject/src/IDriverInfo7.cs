/*
 * Adds one settable Boolean to IDriverInfo6 for whether force variables are created.
 */
using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Environment;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDriverInfo7
	/// </summary>
	[ReleasedInterface]
	public interface IDriverInfo7 : IDriverInfo6
	{
		Boolean CreateForceVariables { get; set; }
	}
}
