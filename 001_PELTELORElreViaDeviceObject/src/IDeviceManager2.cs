using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceManager2
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceManager2 : IDeviceManager
	{
		/// <summary>
		/// Returns the Create Device Dialog Object
		/// </summary>
		/// <param name="target"></param>
		/// <param name="customFilter"></param>
		/// <returns></returns>
		ICreateDeviceDialog GetCreateDeviceDialog(IMetaObject target, IDeviceCatalogueFilter customFilter);
	}
}
