namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Alert args about a working copy that might have a different format then the one expected by the client.
	/// </summary>
	[Core.Components.ReleasedClass]
	public class SvnWorkingCopyUpgradeNeededEventArgs : HandledCancelEventArgs
	{
	}
}
