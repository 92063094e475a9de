namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Summary of the revisions in a working copy.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnWorkingCopyVersionSummary
	{
		/// <summary>
		/// Whether the working copy has local modifications.
		/// </summary>
		bool Modified { get; }

		/// <summary>
		/// Whether parts of the working copy are switched.
		/// </summary>
		bool Switched { get; }

		/// <summary>
		/// Whether the working copy is sparse or incomplete.
		/// </summary>
		bool IncompleteWorkingCopy { get; }

		/// <summary>
		/// Highest revision in the working copy.
		/// </summary>
		long MaxVersion { get; }

		/// <summary>
		/// Lowest revision in the working copy.
		/// </summary>
		long MinVersion { get; }

		/// <summary>
		/// The summary as text, as svnversion writes it.
		/// </summary>
		string VersionSummary { get; }
	}
}
