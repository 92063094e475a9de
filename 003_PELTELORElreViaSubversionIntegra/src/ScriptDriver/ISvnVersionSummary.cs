using System;

namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// Version summary of a working copy for scripts.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnVersionSummary
	{
		bool is_clean_version { get; }

		bool is_incomplete_working_copy { get; }

		bool is_modified { get; }

		bool is_switched { get; }

		string last_change_author { get; }

		DateTime last_change_utc { get; }

		long max_version { get; }

		long min_version { get; }

		string version_summary { get; }
	}
}
