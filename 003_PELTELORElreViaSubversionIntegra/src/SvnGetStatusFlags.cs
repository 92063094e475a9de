namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// What a status call lists.
	/// </summary>
	[System.Flags]
	public enum SvnGetStatusFlags
	{
		IncludeAll = 1 << 0,
		IncludeUpdates = 1 << 1,
	}
}
