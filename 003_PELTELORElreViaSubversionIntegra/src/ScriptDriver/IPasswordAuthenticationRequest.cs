namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// Request for a password.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IPasswordAuthenticationRequest : IAuthenticationRequest
	{
		string password { get; set; }
	}
}
