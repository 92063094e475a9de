using System;
using System.Collections.Generic;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Variant of <see cref="ISvnRemoteServices2"/> that reads logs of several ranges.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnRemoteServices3 : ISvnRemoteServices2
	{
		/// <summary>
		/// Log entries of a URL in several ranges of revisions.
		/// </summary>
		IList<ISvnLogInfo> GetLog(Uri url, IEnumerable<ISvnRevisionRange> revisionRanges, int nLimit, bool bStopOnCopy, bool bRetrieveAllProperties, ISvnReporter reporter);
	}
}
