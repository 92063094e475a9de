namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Kind of a revision.
	/// </summary>
	public enum SvnRevisionType
	{
		None,
		Head,
		Base,
		Working,
	}
}
