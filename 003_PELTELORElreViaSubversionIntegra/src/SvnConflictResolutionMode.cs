namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// How conflicts are resolved.
	/// </summary>
	public enum SvnConflictResolutionMode
	{
		UseDefault,
		Manual,
		Mine,
		Theirs,
	}
}
