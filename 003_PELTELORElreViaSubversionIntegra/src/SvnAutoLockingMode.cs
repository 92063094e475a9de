namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// When objects are locked automatically.
	/// </summary>
	public enum SvnAutoLockingMode
	{
		UseDefault,
		Never,
		NeedsLock,
		Always,
	}
}
