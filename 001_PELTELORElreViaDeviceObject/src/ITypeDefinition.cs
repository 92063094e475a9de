using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Type definition of a device.
	/// </summary>
	[ReleasedInterface]
	public interface ITypeDefinition
	{
	}
}
