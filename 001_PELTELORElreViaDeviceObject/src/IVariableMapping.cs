using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Mapping of a variable.
	/// </summary>
	[ReleasedInterface]
	public interface IVariableMapping
	{
	}
}
