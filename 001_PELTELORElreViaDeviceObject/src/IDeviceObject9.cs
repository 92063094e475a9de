using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Environment;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Adds only a read-only ordering flag, so callers cannot change the parameter order through
	/// this interface.
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceObject9 : IDeviceObject8
	{
		/// <summary>
		/// Flag to indicate whether additional parameters should be displayed in the order of appearance in the device description
		/// rather than in the appropriate order in the gui. (ARS12.0 C3221)
		/// </summary>
		bool ShowParamsInDevDescOrder { get; }
	}
}
