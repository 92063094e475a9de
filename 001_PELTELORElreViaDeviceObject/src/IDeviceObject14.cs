using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Environment;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceObject14
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceObject14 : IDeviceObject13
	{
		/// <summary>
		/// Gets the TypesDefinitionsList.
		/// </summary>
		ITypeList TypeDefinitions { get; }

	}
}
