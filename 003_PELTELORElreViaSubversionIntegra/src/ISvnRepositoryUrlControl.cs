using System.Windows.Forms;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// A control to enter a repository URL.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnRepositoryUrlControl
	{
		/// <summary>
		/// The URL as typed, which need not be a valid URL.
		/// </summary>
		string RawUrlText { get; set; }

		/// <summary>
		/// Revision within the repository.
		/// </summary>
		ISvnRevision Revision { get; set; }

		/// <summary>
		/// Outermost <see cref="System.Windows.Forms.Control"/> of this instance.
		/// </summary>
		Control Control { get; }
	}
}
