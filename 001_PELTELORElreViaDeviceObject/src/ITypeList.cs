using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// List of the type definitions of a device.
	/// </summary>
	[ReleasedInterface]
	public interface ITypeList
	{
	}
}
