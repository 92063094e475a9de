/*
 * Read-only log entry for scripts, with its changed paths as IChangeItem values and its revision
 * properties in a dictionary keyed by object.
 */
using System;
using System.Collections.Generic;

namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// One log entry for scripts.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ILogInfo
	{
		Uri url { get; }

		string author { get; }

		string message { get; }

		long revision { get; }

		DateTime time { get; }

		IList<IChangeItem> changes { get; }

		IDictionary<object, object> properties { get; }
	}
}
