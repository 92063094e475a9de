using PELTELOR.ElreVia.Core.Objects;
using System;
using System.ComponentModel;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Event argument type, which is sent if the lock on an object has failed.
	/// </summary>
	[Core.Components.ReleasedClass]
	public class SvnAutoLockFailedEventArgs : HandledEventArgs
	{
		/// <summary>
		/// Create a new instance of this class
		/// </summary>
		/// <param name="node">Node which was not locked successfully.</param>
		/// <param name="ex">Indicates why the acquirement of the lock has failed.</param>
		public SvnAutoLockFailedEventArgs(IPSNode node, Exception ex)
		{
			// This is a pure reference check, so no equality members of the node type are
			// involved.
			if (ReferenceEquals(node, null))
				throw new ArgumentNullException("node");
			if (ex == null)
				throw new ArgumentNullException("ex");
			// Both properties have private setters assigned only here, so they are never null
			// after construction.
			Node = node;
			Exception = ex;
		}

		/// <summary>
		/// Type that describes the reason for the failed lock operations.
		/// </summary>
		public Exception Exception { get; private set; }

		/// <summary>
		/// Node for which this event has been raised.
		/// </summary>
		public IPSNode Node { get; private set; }
	}
}
