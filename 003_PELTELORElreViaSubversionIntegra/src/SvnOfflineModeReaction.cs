namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Reaction to an operation that wants to contact the server in offline mode.
	/// </summary>
	public enum SvnOfflineModeReaction
	{
	}
}
