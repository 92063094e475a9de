using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Description of a vendor in the repository.
	/// </summary>
	[ReleasedInterface]
	public interface IVendorDescription
	{
	}
}
