using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceObject3
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceObject3 : IDeviceObject2
	{
		/// <summary>
		/// Create instance of IIoModuleIterator interface that may be used to iterate
		/// the device tree recursively to find ingoing or outgoing Modules with respect to
		/// the connections to this device object.
		/// </summary>
		IIoModuleIterator CreateModuleIterator();
	}
}
