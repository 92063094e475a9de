using System;
using System.IO;
using System.Xml;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Environment;
using PELTELOR.ElreVia.Core.Device;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Device Repository
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceRepository
	{
		#region Object Creation Methods
		/// <summary>
		/// The type, id and version together form an identification; the module variant adds
		/// stModuleId.
		/// </summary>
		IDeviceIdentification CreateDeviceIdentification(Int32 nType, String stId, String stVersion);
		IModuleIdentification CreateModuleIdentification(Int32 nType, String stId, String stVersion, String stModuleId);
		#endregion

		IRepositorySourceCollection Sources { get; }

		IDeviceIdentification ImportDevice(String stFile, IRepositorySource src);
		
		/// <summary>
		/// The stream overload takes stSourcePath separately because a stream carries no file path
		/// of its own.
		/// </summary>
		IDeviceIdentification ImportDevice(Stream stream, IRepositorySource src, String stSourcePath);
		
		IVendorDescription ImportVendorDescription(String stFile, IRepositorySource src);
		
		IVendorDescription ImportVendorDescription(Stream stream, IRepositorySource src, String stSourcePath);

		/// <summary>
		/// Removal is scoped to the given source.
		/// </summary>
		void RemoveDevice(IDeviceIdentification device, IRepositorySource src);

		void RemoveVendorDescription(Int32 nVendorId, IRepositorySource src);

		/// <summary>
		/// Records that an object Guid uses a device identification; RemoveReference takes the same
		/// pair to undo it.
		/// </summary>
		void AddReference(IDeviceIdentification device, Guid guidObject);
		void RemoveReference(IDeviceIdentification device, Guid guidObject);


		IDeviceDescription GetDevice(IDeviceIdentification device);

		/// <summary>
		/// The out overload also reports which source supplied the description.
		/// </summary>
		IDeviceDescription GetDevice(IDeviceIdentification device, out IRepositorySource source);
		
		IVendorDescription GetVendorDescription(Int32 nVendorId);

		IVendorDescription GetVendorDescription(Int32 nVendorId, out IRepositorySource source);

		IDeviceCollection GetAllDevices();
		
		/// <summary>
		/// These overloads narrow the result by context device, by source, or by both.
		/// </summary>
		IDeviceCollection GetAllDevices(IDeviceIdentification contextDeviceId);

		IDeviceCollection GetAllDevices(IRepositorySource source);

		IDeviceCollection GetAllDevices(IDeviceIdentification contextDeviceId, IRepositorySource source);
		IVendorDescription[] GetAllVendorDescriptions();
		IVendorDescription[] GetAllVendorDescriptions(IRepositorySource source);

		/// <summary>
		/// Get the device description xml file
		/// </summary>
		/// <param name="device"></param>
		/// <returns></returns>
		[Obsolete("Obsolete! Do not use anymore")]
		XmlReader GetXmlDeviceDescription(IDeviceIdentification device);


		/// <summary>
		/// Get the Xml data of a device
		/// </summary>
		/// <param name="device">The device identification</param>
		/// <returns></returns>
		XmlNode GetXmlDeviceNode(IDeviceIdentification device);

		/// <summary>
		/// Gets a node of a device xml file besides the BaseType which is Device
		/// </summary>
		/// <param name="device">The device identification</param>
		/// <param name="stNodeName">Name of the node</param>
		/// <returns></returns>
		XmlNode GetXmlGlobalNode(IDeviceIdentification device, String stNodeName);
		
		/// <summary>
		/// Categories can be looked up by type Guid or by integer category number.
		/// </summary>
		IDeviceCategory GetDeviceCategory(Guid typeGuid);
		
		IDeviceCategory GetDeviceCategory(Int32 nDeviceCategory);
		
		IDeviceFamily GetDeviceFamily(String stFamily);

	}
}
