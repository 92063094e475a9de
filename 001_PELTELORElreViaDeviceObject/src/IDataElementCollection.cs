using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Collection of data elements.
	/// </summary>
	[ReleasedInterface]
	public interface IDataElementCollection
	{
	}
}
