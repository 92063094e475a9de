namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// How a project is checked out.
	/// </summary>
	[System.Flags]
	public enum SvnCheckoutFlags
	{
		AsPrimaryProject = 1 << 0,
		OmitExternals = 1 << 1,
		Library = 1 << 2,
		Project = 1 << 3,
	}
}
