namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Type of an SSH host key.
	/// </summary>
	public enum SvnSshServerKeyType
	{
	}
}
