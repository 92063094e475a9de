namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Reaction to an error of the archiver.
	/// </summary>
	public enum SvnArchiveErrorReaction
	{
	}
}
