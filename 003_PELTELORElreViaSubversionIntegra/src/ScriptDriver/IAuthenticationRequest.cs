using System;

namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// An authentication request handed to a script's handler.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IAuthenticationRequest
	{
		bool handled { get; set; }

		bool cancel { get; set; }

		SvnAuthenticationType type { get; }

		string realm { get; }

		Uri realm_url { get; }

		bool may_save { get; }

		bool save { get; set; }
	}
}
