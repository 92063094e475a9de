using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceObject6
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceObject6 : IDeviceObject5
	{
		/// <summary>
		/// gets the device's string table
		/// </summary>
		IStringTable2 StringTable { get; }

		/// <summary>
		/// management of users
		/// </summary>
		string UserManagement { get; set; }
		/// <summary>
		/// management of rights
		/// </summary>
		string RightsManagement { get; set; }

	}
}
