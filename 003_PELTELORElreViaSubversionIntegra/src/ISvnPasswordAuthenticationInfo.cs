namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Authentication request for a password.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnPasswordAuthenticationInfo : ISvnAuthenticationInfo
	{
		/// <summary>
		/// The password.
		/// </summary>
		string Password { get; set; }
	}
}
