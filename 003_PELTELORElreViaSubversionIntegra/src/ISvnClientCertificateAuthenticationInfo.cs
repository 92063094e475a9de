namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Authentication request for a client certificate.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnClientCertificateAuthenticationInfo : ISvnAuthenticationInfo
	{
		/// <summary>
		/// Path of the client certificate file.
		/// </summary>
		string CertificateFile { get; set; }
	}
}
