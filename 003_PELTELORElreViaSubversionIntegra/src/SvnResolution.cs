namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// How a conflict is resolved.
	/// </summary>
	public enum SvnResolution
	{
	}
}
