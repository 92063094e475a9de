namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Which version information an import stores.
	/// </summary>
	public enum SvnVersionInfoMode
	{
		All,
	}
}
