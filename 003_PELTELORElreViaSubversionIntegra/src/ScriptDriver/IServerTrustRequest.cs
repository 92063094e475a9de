/*
 * Script form of an SSL server trust request. It carries certificate fields as strings, failure
 * flags, explanations in an object-keyed dictionary, and a settable accepted flag that the handler
 * writes back.
 */
using System.Collections.Generic;

namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// Request to trust an SSL server certificate.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IServerTrustRequest : IAuthenticationRequest
	{
		string certificate_value { get; }

		string issuer { get; }

		string valid_until { get; }

		string valid_from { get; }

		string fingerprint { get; }

		string common_name { get; }

		SvnCertificateTrustFailures failures { get; }

		IDictionary<object, object> explanations { get; }

		bool accepted { get; set; }
	}
}
