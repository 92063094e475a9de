using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Environment;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDriverInfo5
	/// </summary>
	[ReleasedInterface]
	public interface IDriverInfo5 : IDriverInfo4
	{
			/// <summary>
			/// Gets or sets the Guid of the selected Bus/Field Bus cycle task
			/// </summary>
			Guid BusCycleTaskGuid { get; set; }

	}
}
