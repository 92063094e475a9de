namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Additional status information about an object.
	/// </summary>
	[System.Flags]
	public enum SvnStatusFlags
	{
		None = 0,
	}
}
