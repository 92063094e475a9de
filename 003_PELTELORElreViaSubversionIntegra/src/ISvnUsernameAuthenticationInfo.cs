namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Authentication request for a user name.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnUsernameAuthenticationInfo : ISvnAuthenticationInfo
	{
		/// <summary>
		/// The user name.
		/// </summary>
		string Username { get; set; }
	}
}
