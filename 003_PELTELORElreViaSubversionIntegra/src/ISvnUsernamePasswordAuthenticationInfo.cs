namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Authentication request for a user name and a password.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnUsernamePasswordAuthenticationInfo : ISvnUsernameAuthenticationInfo, ISvnPasswordAuthenticationInfo
	{
		/// <summary>
		/// User name offered with the request.
		/// </summary>
		string InitialUsername { get; }
	}
}
