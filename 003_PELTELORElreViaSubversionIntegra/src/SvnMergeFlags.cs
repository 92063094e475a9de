namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Options of a merge.
	/// </summary>
	[System.Flags]
	public enum SvnMergeFlags
	{
	}
}
