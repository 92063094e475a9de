using System;
using System.Collections.Generic;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Variant of <see cref="ISvnRemoteServices"/> that reads logs.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnRemoteServices2 : ISvnRemoteServices
	{
		/// <summary>
		/// Log entries of a URL in a range of revisions.
		/// </summary>
		IList<ISvnLogInfo> GetLog(Uri url, ISvnRevisionRange revisionRange, int nLimit, bool bStopOnCopy, bool bRetrieveAllProperties, ISvnReporter reporter);
	}
}
