using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Messages;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// IDeviceManagerMessageStorage
	/// </summary>
	[ReleasedInterface]
	public interface IDeviceManagerMessageStorage
	{

		/// <summary>
		/// Adds a message to the device.
		/// </summary>
		/// <param name="applicationGuid"></param>
		/// <param name="objectGuid"></param>
		/// <param name="providerGuid"></param>
		/// <param name="message"></param>
	    void AddMessage(Guid applicationGuid, Guid objectGuid, Guid providerGuid, IMessage message);
		
		/// <summary>
		/// Removes all messages of one specific message provider and device.
		/// </summary>
		/// <param name="applicationGuid"></param>
		/// <param name="objectGuid"></param>
		/// <param name="providerGuid"></param>
	    void ClearMessages(Guid applicationGuid, Guid objectGuid, Guid providerGuid);
		
		/// <summary>
		///  Removes all messages of one specific message provider.
		/// </summary>
		/// <param name="applicationGuid"></param>
		/// <param name="providerGuid"></param>
	    void ClearMessages(Guid applicationGuid, Guid providerGuid);
		
		/// <summary>
		/// Returns all device messages of a given message provider.
		/// </summary>
		/// <param name="applicationGuid"></param>
		/// <param name="providerGuid"></param>
		/// <returns></returns>
	    IMessage[] GetMessages(Guid applicationGuid, Guid providerGuid);

		/// <summary>
		/// Returns all device messages of a given message provider.
		/// </summary>
		/// <param name="applicationGuid"></param>
		/// <param name="providerGuid"></param>
		/// <param name="severity"></param>
		/// <returns></returns>
	    IMessage[] GetMessages(Guid applicationGuid, Guid providerGuid, Severity severity);

		/// <summary>
		/// Event that fires if communication messages are cleared.
		/// </summary>
		event DeviceManagerMessageClearEventHandler MessagesCleared;
		
		/// <summary>
		/// Event that fires if a communication message is added.
		/// </summary>
		event DeviceManagerMessageEventHandler MessageAdded;
	}
}
