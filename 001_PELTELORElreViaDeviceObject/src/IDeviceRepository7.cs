using System;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// With DescriptionUninstalling, install, update and uninstall now each have an event raised
	/// before the change.
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceRepository7 : IDeviceRepository6
	{
		/// <summary>
		/// notifying before installation of device description
		/// </summary>
		event EventHandler<DeviceRepositoryCancelEventArgs> DescriptionInstalling;

		/// <summary>
		/// notifying before updating of device description
		/// </summary>
		event EventHandler<DeviceRepositoryCancelEventArgs> DescriptionUpdating;
	}

}
