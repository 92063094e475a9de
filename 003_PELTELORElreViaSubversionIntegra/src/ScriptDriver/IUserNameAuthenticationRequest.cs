namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// Request for a user name.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IUserNameAuthenticationRequest : IAuthenticationRequest
	{
		string username { get; set; }
	}
}
