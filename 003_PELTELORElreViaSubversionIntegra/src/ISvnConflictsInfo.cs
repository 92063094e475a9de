namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Information about the conflicts of an object.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnConflictsInfo
	{
	}
}
