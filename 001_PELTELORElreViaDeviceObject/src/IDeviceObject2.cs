using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Environment;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceObject2
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceObject2 : IDeviceObject
	{
		/// <summary>
		/// device driver information containing the reference to I/O line and region and other driver related information
		/// </summary>
		IDriverInfo DriverInfo { get; }
		
		/// <summary>
		/// Guids of child device types, that are internally up configured, e.g. in an $LinkTo-Section.
		/// </summary>
		Guid[] FunctionalChildrenTypeGuids { get; set; }
		
		/// <summary>
		/// sets the back reference to the parent device's GUID and the connector id this device is plugged in
		/// </summary>
		/// <param name="guidParent">the parent device's guid</param>
		/// <param name="nConnectorId">the connector's identifier</param>
		void SetParent(Guid guidParent, Int32 nConnectorId);
	}
}
