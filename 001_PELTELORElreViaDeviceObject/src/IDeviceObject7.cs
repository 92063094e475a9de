using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Environment;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceObject7
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceObject7 : IDeviceObject6
	{
		/// <summary>
		///Gets the string table 3.
		/// </summary>
		IStringTable3 StringTable3 { get; }
		

		/// <summary>
		/// is set, if a device is updated - may be set and cleared from a ImportPost-Handler
		/// </summary>
		bool IsInUpdate { get; }
		
	}
}
