namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Result of a conflict resolution query.
	/// </summary>
	public enum SvnConflictResolutionQueryResult
	{
		Nothing,
		Resolved,
	}
}
