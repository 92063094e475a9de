using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Variant of <see cref="ISvnProjectServices11"/> with copy.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnProjectServices12 : ISvnProjectServices11
	{
		/// <summary>
		/// Copies a project at a revision to a new URL.
		/// </summary>
		void Copy(int nProjectHandle, Uri url, string stMessage, ISvnRevision revision, ISvnReporter reporter);
	}
}
