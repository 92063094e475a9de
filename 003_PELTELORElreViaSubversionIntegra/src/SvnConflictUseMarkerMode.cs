namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Whether conflict resolution writes conflict markers.
	/// </summary>
	public enum SvnConflictUseMarkerMode
	{
		UseDefault,
		Never,
		Always,
	}
}
