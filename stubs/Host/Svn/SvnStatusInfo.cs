// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): the status of one object.
namespace PELTELOR.ElreVia.Host.Svn
{
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnStatusInfo : ISvnStatusInfo
    {
        internal SvnStatusInfo(ISvnObjectInfo objectInfo, string stFullPath, SvnStatusEntry entry)
        {
            ObjectInfo = objectInfo;
            FullPath = stFullPath;
            Entry = entry;
        }

        public ISvnObjectInfo ObjectInfo { get; }

        public string FullPath { get; }

        /// <summary>The entry of `svn status --xml -v` this status was read from.</summary>
        internal SvnStatusEntry Entry { get; }

        public bool RemoteUpdated => Entry.RemoteItem != null && Entry.RemoteItem != "none" || Entry.RemoteProps != null && Entry.RemoteProps != "none";
    }
}
