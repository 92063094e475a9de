namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// A revision: HEAD, BASE, WORKING, a number or a date.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnRevision
	{
	}
}
