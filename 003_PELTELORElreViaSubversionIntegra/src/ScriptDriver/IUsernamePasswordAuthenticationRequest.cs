namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// Request for a user name and a password.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IUsernamePasswordAuthenticationRequest : IAuthenticationRequest
	{
		string username { get; set; }

		string password { get; set; }

		string initialusername { get; }
	}
}
