namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Reasons an SSL server certificate is not trusted.
	/// </summary>
	[System.Flags]
	public enum SvnCertificateTrustFailures
	{
		None = 0,
	}
}
