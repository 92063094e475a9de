using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Collection of devices of the repository.
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceCollection
	{
	}
}
