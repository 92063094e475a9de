namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// What the next commit does with an object.
	/// </summary>
	public enum SvnSchedule
	{
		Normal,
		Add,
		Delete,
		Replace,
	}
}
