namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Kind of a change written by the archiver.
	/// </summary>
	public enum SvnArchiveEventType
	{
	}
}
