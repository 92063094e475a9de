using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Collection of the connectors of a device.
	/// </summary>
	[ReleasedInterface]
	public interface IConnectorCollection
	{
	}
}
