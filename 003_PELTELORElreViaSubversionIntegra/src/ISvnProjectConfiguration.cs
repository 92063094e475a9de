namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Revision control settings of a project.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnProjectConfiguration
	{
		/// <summary>
		/// Conflict resolution mode in effect: the project's own or the global default.
		/// </summary>
		SvnConflictResolutionMode EffectiveConflictResolutionMode { get; }

		/// <summary>
		/// Conflict resolution mode set for the project.
		/// </summary>
		SvnConflictResolutionMode ProjectConflictResolutionMode { get; set; }

		/// <summary>
		/// Auto locking mode in effect: the project's own or the global default.
		/// </summary>
		SvnAutoLockingMode EffectiveAutoLockingMode { get; }

		/// <summary>
		/// Auto locking mode set for the project.
		/// </summary>
		SvnAutoLockingMode ProjectAutoLockingMode { get; set; }

		/// <summary>
		/// Use of conflict markers set for the project.
		/// </summary>
		SvnConflictUseMarkerMode ProjectConflictResolutionUseMarkers { get; set; }

		/// <summary>
		/// Use of conflict markers in effect: the project's own or the global default.
		/// </summary>
		SvnConflictUseMarkerMode EffectiveConflictResolutionUseMarkers { get; }
	}
}
