using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDriverInfo3
	/// </summary>
	[ReleasedInterface]
	public interface IDriverInfo3 : IDriverInfo2
	{
		/// <summary>
		/// returns true if the device supports scan functionality
		/// </summary>
		Boolean DeviceScanSupported { get; }

		/// <summary>
		/// returns true if the device supports nomination functionality
		/// </summary>
		Boolean DeviceNominateSupported { get; }

		/// <summary>
		/// returns true if the device supports identify functionality
		/// </summary>
		Boolean DeviceIdentifySupported { get; }

		/// <summary>
		/// returns true if the device supports upload of the device description
		/// </summary>
		Boolean DeviceUploadDescriptionSupported { get; }
	}
}
