using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Collection of variable mappings.
	/// </summary>
	[ReleasedInterface]
	public interface IVariableMappingCollection
	{
	}
}
