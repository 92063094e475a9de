using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Communication settings of a device.
	/// </summary>
	[ReleasedInterface]
	public interface ICommunicationSettings
	{
	}
}
