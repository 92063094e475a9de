namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Kind of an item.
	/// </summary>
	public enum SvnItemType
	{
	}
}
