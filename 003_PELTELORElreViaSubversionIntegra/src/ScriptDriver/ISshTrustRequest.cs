/*
 * Script form of an SSH host key trust request. It carries the key's fingerprint, size and type,
 * failure flags with explanations, and a settable accepted flag; any key type can be turned into
 * display text.
 */
using System.Collections.Generic;

namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// Request to trust an SSH server key.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISshTrustRequest : IAuthenticationRequest
	{
		IDictionary<object, object> explanations { get; }

		bool accepted { get; set; }

		string fingerprint { get; }

		int key_bits { get; }

		SvnSshServerKeyType server_key_type { get; }

		SvnSshTrustFailures failures { get; }

		string server_key_type_display_string(SvnSshServerKeyType keyType);
	}
}
