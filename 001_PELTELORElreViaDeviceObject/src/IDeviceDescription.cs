using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Description of a device in the repository.
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceDescription
	{
	}
}
