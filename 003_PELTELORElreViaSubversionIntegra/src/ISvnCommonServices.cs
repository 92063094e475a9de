using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Objects;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Services that create and look up ids, revisions and object information.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnCommonServices
	{
		/// <summary>
		/// Id of an object in a project; <see cref="Guid.Empty"/> stands for the project itself.
		/// </summary>
		ISvnObjectId CreateObjectId(int nProjectHandle, Guid objectGuid);

		/// <summary>
		/// Id of the object of a project structure node.
		/// </summary>
		ISvnObjectId CreateObjectId(IPSNode node);

		/// <summary>
		/// Revision control information about an object.
		/// </summary>
		ISvnObjectInfo GetObjectInfo(ISvnObjectId objectId);

		/// <summary>
		/// Direct children of an object, deleted ones included.
		/// </summary>
		IList<ISvnObjectInfo> GetChildren(ISvnObjectId parentId);

		/// <summary>
		/// Revision of the given kind: HEAD, BASE, WORKING or none.
		/// </summary>
		ISvnRevision CreateRevision(SvnRevisionType revisionType);

		/// <summary>
		/// Revision with the given number.
		/// </summary>
		ISvnRevision CreateRevision(long lRevision);

		/// <summary>
		/// Revision with the given number.
		/// </summary>
		ISvnRevision CreateRevision(int nRevision);

		/// <summary>
		/// Revision at the given date.
		/// </summary>
		ISvnRevision CreateRevision(DateTime date);

		/// <summary>
		/// Range of revisions from <paramref name="start"/> to <paramref name="end"/>.
		/// </summary>
		ISvnRevisionRange CreateRevisionRange(ISvnRevision start, ISvnRevision end);

		/// <summary>
		/// Whether the integration works without contacting servers.
		/// </summary>
		bool OfflineMode { get; }

		/// <summary>
		/// Switches offline mode on or off.
		/// </summary>
		void SetOfflineMode(bool bOfflineMode);

		/// <summary>
		/// Status list with one entry per object.
		/// </summary>
		IList<ISvnStatusInfo> ConsolidateStatusInfos(IList<ISvnStatusInfo> statusInfos);
	}
}
