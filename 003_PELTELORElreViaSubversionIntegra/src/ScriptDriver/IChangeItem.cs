using System;

namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// One changed path of a log entry for scripts.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IChangeItem
	{
		string path { get; }

		Uri url { get; }

		SvnChangeAction action { get; }

		string copy_from_path { get; }

		long copy_from_revision { get; }
	}
}
