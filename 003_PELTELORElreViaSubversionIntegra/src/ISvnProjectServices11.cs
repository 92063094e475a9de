using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.RevisionControlHooks;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Variant of <see cref="ISvnProjectServices10"/> with copy and move history.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnProjectServices11 : ISvnProjectServices10
	{
		/// <summary>
		/// Virtual node of an object, with its copy and move history.
		/// </summary>
		IRcsVirtualProjectNode GetRcsVirtualNode(ISvnObjectId objectId);

		/// <summary>
		/// Id of the object of a virtual node.
		/// </summary>
		ISvnObjectId GetObjectIdFor(IRcsVirtualProjectNode node);

		/// <summary>
		/// Project structure node of an object, deleted ones included.
		/// </summary>
		IPSNode GetPsNodeFor(ISvnObjectId objectId);
	}
}
