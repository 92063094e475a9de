using System;
using System.Collections.Generic;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Variant of <see cref="ISvnProjectServices"/> with library checkout and info.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnProjectServices2 : ISvnProjectServices
	{
		/// <summary>
		/// Checks out a project or library and opens it; returns its project handle.
		/// </summary>
		int CheckoutProject(Uri url, ISvnRevision revision, string stProjectPath, string stProjectName, bool bAsPrimaryProject, bool bOmitExternals, bool bAsLibrary, ISvnReporter reporter);

		/// <summary>
		/// Info of an object and, down to <paramref name="depth"/>, of its children.
		/// </summary>
		IList<ISvnInfo> GetInfo(ISvnObjectId objectId, ISvnRevision revision, SvnDepth depth, ICollection<string> changelists, ISvnReporter reporter);
	}
}
