using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Flags for cleanup operation.
	/// </summary>
	[Flags]
	public enum CleanUpFlags
	{
		/// <summary>
		/// No action for cleaning up
		/// </summary>
		[Core.Components.ReleasedEnumMember] None = 0,
		
		/// <summary>
		/// Remove working copy locks
		/// </summary>
		[Core.Components.ReleasedEnumMember] BreakLocks = 1 << 0,
		/// <summary>
		/// Remove working copy cache
		/// </summary>
		[Core.Components.ReleasedEnumMember] ClearDavCache = 1 << 1,
		/// <summary>
		/// Fix working copy timestamps
		/// </summary>
		[Core.Components.ReleasedEnumMember] FixTimestamps = 1 << 2,
		/// <summary>
		/// Include external objects
		/// </summary>
		[Core.Components.ReleasedEnumMember] IncludeExternals = 1 << 3,
		/// <summary>
		/// Clean up unused pristine text base copies.
		/// </summary>
		[Core.Components.ReleasedEnumMember] VacuumPristines = 1 << 4
	}
}
