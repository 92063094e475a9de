namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Variant of <see cref="ISvnProjectServices3"/> with project settings and version summary.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnProjectServices5 : ISvnProjectServices3
	{
		/// <summary>
		/// Settings of a project.
		/// </summary>
		ISvnProjectConfiguration GetProjectConfiguration(int nProjectHandle);

		/// <summary>
		/// Version summary of a project's working copy.
		/// </summary>
		ISvnWorkingCopyVersionSummary GetVersionSummary(int nProjectHandle, string stTrailUrl, ISvnReporter reporter);

		/// <summary>
		/// Description of the objects that prevent a safe merge, or null if there are none.
		/// </summary>
		string CheckObjectsPreventingSafeMerge(int nProjectHandle, ISvnReporter reporter);
	}
}
