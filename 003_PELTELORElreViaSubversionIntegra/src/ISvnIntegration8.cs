namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Variant of <see cref="ISvnIntegration"/> with global defaults and forced credentials.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnIntegration8 : ISvnIntegration
	{
		/// <summary>
		/// Conflict resolution mode of projects that set none of their own.
		/// </summary>
		SvnConflictResolutionMode DefaultConflictResolutionMode { get; set; }

		/// <summary>
		/// Auto locking mode of projects that set none of their own.
		/// </summary>
		SvnAutoLockingMode DefaultAutoLockingMode { get; set; }

		/// <summary>
		/// Use of conflict markers for projects that set none of their own.
		/// </summary>
		SvnConflictUseMarkerMode DefaultConflictResolutionUseMarkers { get; set; }

		/// <summary>
		/// Uses these credentials for every later operation; a null user name stops forcing them.
		/// </summary>
		void ForceCredentials(string stUserName, string stPassword);
	}
}
