using System;
using System.IO;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Environment;
using PELTELOR.ElreVia.Core.Device;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceRepository2
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceRepository2 : IDeviceRepository
	{
		/// <summary>
		/// Load External Device
		/// </summary>
		/// <param name="stFile"></param>
		/// <returns></returns>
		IDeviceDescription LoadDevice(String stFile);
		
		/// <summary>
		/// Load Device
		/// </summary>
		/// <param name="stream"></param>
		/// <param name="stSourcePath"></param>
		/// <returns></returns>
		IDeviceDescription LoadDevice(Stream stream, String stSourcePath);
		
		/// <summary>
		/// Load Vendor Descripton
		/// </summary>
		/// <param name="stFile"></param>
		/// <returns></returns>
		IVendorDescription LoadVendorDescription(String stFile);
		
		/// <summary>
		/// Load Vendor Descripton
		/// </summary>
		/// <param name="stream"></param>
		/// <param name="stSourcePath"></param>
		/// <returns></returns>
		IVendorDescription LoadVendorDescription(Stream stream, String stSourcePath);
	}
}
