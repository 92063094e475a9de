namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Kind of authentication data.
	/// </summary>
	public enum SvnAuthenticationType
	{
		UserName,
		Password,
		UserNameAndPassword,
		Certificate,
		ServerTrust,
		SshTrust,
	}
}
