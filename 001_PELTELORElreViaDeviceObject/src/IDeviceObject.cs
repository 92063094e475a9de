using System;
using PELTELOR.ElreVia.Core.Models.Backup;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Methods;
using PELTELOR.ElreVia.Core.Pool;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// device instance object containing all relevant data
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceObject : IObject
	{
		/// <summary>
		/// gets or sets the device ID, i.e type, version and description
		/// </summary>
		IDeviceIdentification DeviceIdentification { get; set; }

		/// <summary>
		/// gets the device information with the capabilities containing interfaces and relations to other objects
		/// </summary>
		IDeviceInfo DeviceInfo { get; }

		/// <summary>
		/// gets the device parameter set containing the device description parameter defintion and the actual set of parameters
		/// </summary>
		IParameterSet DeviceParameterSet { get; }

		/// <summary>
		/// Returns the connector collection.
		/// </summary>
		IConnectorCollection Connectors { get; }
		
		/// <summary>
		/// gets the set of custom items, such as bus controller definitions for gateway emulation
		/// </summary>
		ICustomItemList CustomItems { get; }

		/// <summary>
		/// returns all connector class Guids that could be inserted at this position
		/// </summary>
		/// <param name="nInsertPosition">the current insert position (index in connector collection) or 0, if the device will be added to the connector collection</param>
		/// <returns>An array of guids with all possible insert points.</returns>
		string[] GetPossibleInterfacesForInsert(Int32 nInsertPosition);

		/// <summary>
		/// Do not use this method anymore. Use the index parameter in IObjectManager.AddObject() instead
		/// </summary>
		/// <param name="nInsertPosition"></param>
		/// <param name="device"></param>
		[Obsolete("Do not use this method anymore. Use the index parameter in IObjectManager.AddObject() instead")]
		void InsertDevice(Int32 nInsertPosition, IDeviceObject device);

		/// <summary>
		/// Gets collection containing all device attributes.
		/// </summary>
		IDeviceAttributesCollection Attributes { get; }

		/// <summary>
		/// Value indicating whether communication to the device is supported by direct communication.
		/// </summary>
		bool AllowsDirectCommunication { get; }

		/// <summary>
		/// returns the communication settings object (null or nothing, if ((no) communication supported).
		/// </summary>
		ICommunicationSettings CommunicationSettings { get; }

		/// <summary>
		/// Returns true if the object (and ist childs) is not relevant for (cyclic) update
		/// </summary>
		bool Disable { get; set; }

		/// <summary>
		/// Returns true if the object (and ist childs) should be excluded from the final application
		/// </summary>
		bool Exclude { get; set; }
	}
}
