using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Objects;
using System;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceManager10
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceManager10 : IDeviceManager9
	{
		/// <summary>
		/// Returns the metaobjectstubb of plcdevice
		/// </summary>
		/// <param name="nProjectHandle"></param>
		/// <param name="ObjectGuid"></param>
		/// <returns></returns>
		IMetaObjectStub GetPlcDevice(Int32 nProjectHandle, Guid ObjectGuid);
	}
}
