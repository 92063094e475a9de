using System;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// info object to some arguments required for device download
	/// </summary>
	[ReleasedInterface]
	public interface IDevicesDownloadInfo
	{
		/// <summary>
		/// the url to fetch the devices from
		/// </summary>
		Uri DownloadUrl { get; }
	}
}
