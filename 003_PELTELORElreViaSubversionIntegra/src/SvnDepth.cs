namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// How far below an object an operation reaches.
	/// </summary>
	public enum SvnDepth
	{
		Empty,
		Infinity,
	}
}
