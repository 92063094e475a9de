namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// What a commit did to an item.
	/// </summary>
	public enum SvnChangeAction
	{
		Add,
		Delete,
		Modify,
		Replace,
	}
}
