using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Element of a <see cref="ISvnChanges.Items"/>
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnChangeItem
	{
		/// <summary>
		/// Relative path to the file within the specified <see cref="ISvnDifferenceSummary.WorkingCopyRoot"/>.
		/// </summary>
		string Path { get; }

		/// <summary>
		/// Concatenation of the repository URL and path.
		/// </summary>
		Uri RepositoryPath { get; }

		/// <summary>
		/// The change that lead to this <see cref="ISvnChangeItem"/>.
		/// </summary>
		SvnChangeAction Action { get; }

		/// <summary>
		/// The source path of a move.
		/// </summary>
		string CopyFromPath { get; }

		/// <summary>
		/// The source revision of a move.
		/// </summary>
		long CopyFromRevision { get; }
	}
}
