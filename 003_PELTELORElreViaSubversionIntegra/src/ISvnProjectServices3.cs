using System;
using System.Collections.Generic;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Variant of <see cref="ISvnProjectServices2"/> with merge.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnProjectServices3 : ISvnProjectServices2
	{
		/// <summary>
		/// Merges revision ranges of a URL into a project; null ranges merge all eligible revisions.
		/// </summary>
		void Merge(int nProjectHandle, Uri url, IEnumerable<ISvnRevisionRange> revisionRanges, SvnMergeFlags flags, ISvnReporter reporter);
	}
}
