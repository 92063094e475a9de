using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Environment;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceObject12
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceObject12 : IDeviceObject11
	{
		/// <summary>
		/// The URL of the online help of the described device. Read-only.
		/// Returns an empty string if online help is not available.
		/// </summary>
		string OnlineHelpUrl { get; }
		
		/// <summary>
		/// Updates the device with new scaninformation. 
		/// This method should be called automatically, if a device is imported that uses a
		/// newer revision of a scanning mechansim, compared to the one configured in the device.
		/// The user should be asked to call this method manually.
		/// </summary>
		/// <param name="scaninfo">the scaninformation that should be used.</param>
		void UpdateScanInformation(IScanInformation scaninfo);
	}
}
