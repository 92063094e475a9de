using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Environment;
using PELTELOR.ElreVia.Core.Device;

namespace PELTELOR.ElreVia.DeviceObject
{
    /// <summary>
    /// Adds notifications after install, update and uninstall; the events using
    /// DeviceRepositoryCancelEventArgs come before the change and are declared in
    /// IDeviceRepository5 and IDeviceRepository7.
    /// </summary>
    [ReleasedInterface]
	public interface IDeviceRepository3 : IDeviceRepository2
	{
		/// <summary>
		/// notifying on installation of device description
		/// </summary>
		event DescriptionEventHandler DescriptionInstalled;

		/// <summary>
		/// notifying on updates of device description
		/// </summary>
		event DescriptionEventHandler DescriptionUpdated;

		/// <summary>
		/// notifying on uninstallation of device description
		/// </summary>
		event DescriptionEventHandler DescriptionUninstalled;
	}
}
