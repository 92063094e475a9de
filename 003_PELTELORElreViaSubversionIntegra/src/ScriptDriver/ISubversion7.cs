using System;

namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The scripting object "svn": SSH trust requests, default modes and forced credentials.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISubversion7 : ISubversion6
	{
		event Action<ISshTrustRequest> auth_sshtrust;

		SvnConflictResolutionMode default_conflict_resolution_mode { get; set; }

		SvnAutoLockingMode default_auto_locking_mode { get; set; }

		SvnConflictUseMarkerMode default_conflict_resolution_use_markers { get; set; }

		void force_credentials(string username = null, string password = null);
	}
}
