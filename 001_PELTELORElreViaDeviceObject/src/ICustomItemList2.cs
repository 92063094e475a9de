using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// List of the custom items of a parameter section.
	/// </summary>
	[ReleasedInterface]
	public interface ICustomItemList2
	{
	}
}
