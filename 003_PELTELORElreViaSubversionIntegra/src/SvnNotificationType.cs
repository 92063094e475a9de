namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Operation that wants to contact the server.
	/// </summary>
	public enum SvnNotificationType
	{
	}
}
