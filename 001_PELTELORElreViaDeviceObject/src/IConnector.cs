using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Connector of a device.
	/// </summary>
	[ReleasedInterface]
	public interface IConnector
	{
	}
}
