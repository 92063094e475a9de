using System;
using System.ComponentModel;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Base type for alert arguments issued during project xml operations.
	/// </summary>
	[Core.Components.ReleasedClass]
	public abstract class SvnArchiverEventArgs : HandledEventArgs
	{
		/// <summary>
		/// Values are fixed at construction; only Handled, inherited from HandledEventArgs, can
		/// change, and it starts false.
		/// </summary>
		private readonly int _nProjectHandle;
		private readonly Guid _objectGuid;
		private readonly SvnArchiveEventType _eventType;
		
		/// <summary>
		/// Project undergoing changes.
		/// </summary>
		public int ProjectHandle { get { return _nProjectHandle; } }
		
		/// <summary>
		/// Object whose changes led to this arguments.
		/// </summary>
		public Guid ObjectGuid { get { return _objectGuid; } }
		
		/// <summary>
		/// Type of change hat occurred.
		/// </summary>
		public SvnArchiveEventType EventType { get { return _eventType; } }
		
		/// <summary>
		/// Constructor for internal use only
		/// </summary>
		/// <param name="nProjectHandle">Project undergoing changes</param>
		/// <param name="objectGuid">Object whose changes lead to this instance</param>
		/// <param name="archiveWriterEventType">The type of change hat occurred.</param>
		public SvnArchiverEventArgs(int nProjectHandle, Guid objectGuid, SvnArchiveEventType archiveWriterEventType)
		{
			// The class is abstract, so this public constructor is reachable only from derived
			// types. No argument is validated.
			_nProjectHandle = nProjectHandle;
			_objectGuid = objectGuid;
			_eventType = archiveWriterEventType;
		}
	}
}
