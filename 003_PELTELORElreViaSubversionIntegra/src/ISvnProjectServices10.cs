namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Variant of <see cref="ISvnProjectServices8"/> that reverts a project to a revision.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnProjectServices10 : ISvnProjectServices8
	{
		/// <summary>
		/// Reverts a project to the state of a revision.
		/// </summary>
		void RevertProjectToRevision(int nProjectHandle, bool bRecursive, ISvnRevision revision, ISvnReporter reporter);
	}
}
