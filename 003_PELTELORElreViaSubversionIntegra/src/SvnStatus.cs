namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Subversion status of an object; the values are bits, so statuses can be tested as flags.
	/// </summary>
	[System.Flags]
	public enum SvnStatus
	{
		None = 0,
		Unversioned = 1 << 0,
		Normal = 1 << 1,
		Added = 1 << 2,
		Missing = 1 << 3,
		Deleted = 1 << 4,
		Replaced = 1 << 5,
		Modified = 1 << 6,
		Conflicted = 1 << 7,
		Ignored = 1 << 8,
		Obstructed = 1 << 9,
		External = 1 << 10,
		Incomplete = 1 << 11,
	}
}
