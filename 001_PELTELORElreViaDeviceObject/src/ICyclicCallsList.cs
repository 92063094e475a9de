using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// List of the cyclic calls of a function block instance.
	/// </summary>
	[ReleasedInterface]
	public interface ICyclicCallsList
	{
	}
}
