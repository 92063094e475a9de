namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Kind of a status change.
	/// </summary>
	public enum SvnStatusChangeType
	{
	}
}
