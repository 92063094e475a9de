// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): an object of a project with its node.
namespace PELTELOR.ElreVia.Host.Svn
{
    using PELTELOR.ElreVia.Core.Objects;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnObjectInfo : ISvnObjectInfo
    {
        internal SvnObjectInfo(SvnObjectId objectId, string stRelativePath, IPSNode node)
        {
            ObjectId = objectId;
            RelativePath = stRelativePath;
            Node = node;
        }

        public ISvnObjectId ObjectId { get; }

        /// <summary>Project-relative path ("/" separated; "" for the project).</summary>
        internal string RelativePath { get; }

        /// <summary>The node of the object: a HostNode, a deleted node, or null for the project and for an object that only the repository holds.</summary>
        public IPSNode Node { get; }

        public int ProjectHandle => ((SvnObjectId)ObjectId).ProjectHandle;
    }
}
