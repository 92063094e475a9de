using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Borders of one dimension of an array type.
	/// </summary>
	[ReleasedInterface]
	public interface ITypeArrayBorders
	{
	}
}
