namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// A revision: HEAD, BASE, WORKING, a number or a date.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnRevision
	{
		/// <summary>
		/// Number of the revision.
		/// </summary>
		long Revision { get; }
	}
}
