using System.Collections.Generic;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Request to trust the SSH host key of a server.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnSshServerTrustAuthenticationInfo : ISvnAuthenticationInfo
	{
		/// <summary>
		/// Fingerprint of the host key.
		/// </summary>
		string Fingerprint { get; }

		/// <summary>
		/// Size of the host key in bits.
		/// </summary>
		int KeyBits { get; }

		/// <summary>
		/// Type of the host key.
		/// </summary>
		SvnSshServerKeyType ServerKeyType { get; }

		/// <summary>
		/// Reasons the host key is not trusted.
		/// </summary>
		SvnSshTrustFailures Failures { get; }

		/// <summary>
		/// Text explaining each failure.
		/// </summary>
		IDictionary<SvnSshTrustFailures, string> FailureExplanations { get; }

		/// <summary>
		/// Failures the caller accepts.
		/// </summary>
		SvnSshTrustFailures AcceptedFailures { get; set; }

		/// <summary>
		/// Display text of a host key type.
		/// </summary>
		string ServerKeyTypeDisplayString(SvnSshServerKeyType keyType);
	}
}
