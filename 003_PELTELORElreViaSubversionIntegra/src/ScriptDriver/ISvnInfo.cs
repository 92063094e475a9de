/*
 * Read-only Subversion information on one object for scripts, covering its content, its last
 * change, its repository, and its own revision, schedule and URL.
 */
using System;

namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// Subversion information on an object for scripts.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnInfo
	{
		string checksum { get; }

		DateTime content_time { get; }

		string last_change_author { get; }

		long last_change_revision { get; }

		DateTime last_change_time { get; }

		Guid repository_id { get; }

		Uri repository_root { get; }

		long revision { get; }

		SvnSchedule schedule { get; }

		Uri url { get; }
	}
}
