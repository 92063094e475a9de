using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Data element of a parameter.
	/// </summary>
	[ReleasedInterface]
	public interface IDataElement
	{
	}
}
