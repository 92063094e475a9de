using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Adapter of a device.
	/// </summary>
	[ReleasedInterface]
	public interface IAdapter
	{
	}
}
