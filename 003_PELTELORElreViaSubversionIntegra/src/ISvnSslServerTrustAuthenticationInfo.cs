using System.Collections.Generic;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Request to trust the SSL certificate of a server.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnSslServerTrustAuthenticationInfo : ISvnAuthenticationInfo
	{
		/// <summary>
		/// The certificate, base64 encoded.
		/// </summary>
		string CertificateValue { get; }

		/// <summary>
		/// Issuer of the certificate.
		/// </summary>
		string Issuer { get; }

		/// <summary>
		/// End of the certificate's validity.
		/// </summary>
		string ValidUntil { get; }

		/// <summary>
		/// Start of the certificate's validity.
		/// </summary>
		string ValidFrom { get; }

		/// <summary>
		/// Fingerprint of the certificate.
		/// </summary>
		string Fingerprint { get; }

		/// <summary>
		/// Common name of the certificate.
		/// </summary>
		string CommonName { get; }

		/// <summary>
		/// Reasons the certificate is not trusted.
		/// </summary>
		SvnCertificateTrustFailures Failures { get; }

		/// <summary>
		/// Text explaining each failure.
		/// </summary>
		IDictionary<SvnCertificateTrustFailures, string> FailureExplanations { get; }

		/// <summary>
		/// Failures the caller accepts.
		/// </summary>
		SvnCertificateTrustFailures AcceptedFailures { get; set; }
	}
}
