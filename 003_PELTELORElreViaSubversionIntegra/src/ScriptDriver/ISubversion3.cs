/*
 * Adds log reading and authentication request events to the svn script object.
 */
using System;
using System.Collections.Generic;

namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The scripting object "svn": log and authentication requests.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISubversion3 : ISubversion2
	{
		/// <summary>
		/// remoteUri and revisions are typed object, so any value compiles. The defaults are no
		/// revisions, a limit of 0, stopping on copy and not retrieving all properties.
		/// </summary>
		IList<ILogInfo> get_log(object remoteUri, object revisions = null, int nLimit = 0, bool bStopOnCopy = true, bool bRetrieveAllProperties = false);

		/// <summary>
		/// Each event passes its handler a request whose settable fields carry the answer back.
		/// </summary>
		event Action<IUsernamePasswordAuthenticationRequest> auth_username_password;

		event Action<IUserNameAuthenticationRequest> auth_username;

		event Action<IPasswordAuthenticationRequest> auth_password;

		event Action<IClientCertificateRequest> auth_certificate;

		event Action<IServerTrustRequest> auth_servertrust;
	}
}
