namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Arguments the selection hooks saw during a verification.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnSelectionVerificationArgs
	{
	}
}
