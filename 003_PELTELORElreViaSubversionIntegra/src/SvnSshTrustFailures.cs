namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Reasons an SSH host key is not trusted.
	/// </summary>
	[System.Flags]
	public enum SvnSshTrustFailures
	{
	}
}
