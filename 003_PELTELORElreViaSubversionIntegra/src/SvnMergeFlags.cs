namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Options of a merge.
	/// </summary>
	[System.Flags]
	public enum SvnMergeFlags
	{
		Default = 0,
		RecordOnly = 1 << 0,
		IgnoreAncestry = 1 << 1,
		DryRun = 1 << 2,
		Force = 1 << 3,
		AllowMixedRevisions = 1 << 4,
	}
}
