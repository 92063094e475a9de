using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Filter of the device catalogue.
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceCatalogueFilter
	{
	}
}
