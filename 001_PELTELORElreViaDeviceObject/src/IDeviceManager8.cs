using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceManager8
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceManager8 : IDeviceManager7
	{
		/// <summary>
		/// On saving a project, device update can be deferred (until it is reopened? According to parameter "Persistent = Contextmenu.Bitfield".
		/// Setting SkipObjectEventsForNonPrimaryProjects = true turns this feature off.
		/// </summary>
		bool SkipObjectEventsForNonPrimaryProjects { get; set; }
		
		/// <summary>
		/// for (new) EventArgs based implementation
		/// </summary>
		event EventHandler<DeviceCancelEventArgs> UpdateDeviceRemoving;
	}
}
