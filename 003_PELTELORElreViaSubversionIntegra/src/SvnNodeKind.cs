namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Kind of a node in a working copy or repository.
	/// </summary>
	public enum SvnNodeKind
	{
		File,
		Directory,
	}
}
