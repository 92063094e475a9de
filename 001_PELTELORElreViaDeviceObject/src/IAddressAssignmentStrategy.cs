using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Strategy that assigns I/O addresses.
	/// </summary>
	[ReleasedInterface]
	public interface IAddressAssignmentStrategy
	{
	}
}
