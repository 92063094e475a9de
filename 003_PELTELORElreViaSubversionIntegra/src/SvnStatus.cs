namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Subversion status of an object.
	/// </summary>
	public enum SvnStatus
	{
		None,
		Unversioned,
		Normal,
		Added,
		Missing,
		Deleted,
		Replaced,
		Modified,
		Conflicted,
		Ignored,
		Obstructed,
		External,
		Incomplete,
	}
}
