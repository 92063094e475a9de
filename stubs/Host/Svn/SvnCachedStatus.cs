// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): the cached status of one object.
namespace PELTELOR.ElreVia.Host.Svn
{
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnCachedStatus : ISvnCachedStatus
    {
        internal SvnCachedStatus(SvnStatus fileStatus, SvnStatus directoryStatus, SvnStatusFlags flags)
        {
            FileStatus = fileStatus;
            DirectoryStatus = directoryStatus;
            Flags = flags;
        }

        public SvnStatus FileStatus { get; }

        public SvnStatus DirectoryStatus { get; }

        public SvnStatusFlags Flags { get; }
    }
}
