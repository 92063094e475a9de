using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Collection of device attributes.
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceAttributesCollection
	{
	}
}
