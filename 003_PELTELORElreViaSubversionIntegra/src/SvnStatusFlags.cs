namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Additional status information about an object.
	/// </summary>
	[System.Flags]
	public enum SvnStatusFlags
	{
		None = 0,
		Locked = 1 << 0,
		IgnoreOnCommit = 1 << 1,
		IsExternal = 1 << 2,
		IsReplaced = 1 << 3,
		HasCopies = 1 << 4,
		LocalChanges = 1 << 5,
		HasDeletedChildren = 1 << 6,
	}
}
