// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): ISvnIntegration8 handing every operation to the svn command line client.
namespace PELTELOR.ElreVia.Host.Svn
{
    using PELTELOR.ElreVia.Host.Model;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class HostSvnIntegration : ISvnIntegration8
    {
        internal HostSvnIntegration(HostProjects projects)
        {
            Projects = projects;
            Events = new SvnEventServices();
            Client = new SvnClient(Events);
            Common = new SvnCommonServices(this);
            Remote = new SvnRemoteServices(this);
            Project = new SvnProjectServices(this);
            Status = new SvnStatusCache(this);
            UI = new SvnUIServices(this);
        }

        internal HostProjects Projects { get; }

        internal SvnClient Client { get; }

        internal SvnEventServices Events { get; }

        internal SvnCommonServices Common { get; }

        internal SvnRemoteServices Remote { get; }

        internal SvnProjectServices Project { get; }

        internal SvnStatusCache Status { get; }

        internal SvnUIServices UI { get; }

        public ISvnProjectServices ProjectServices => Project;

        public ISvnCommonServices CommonServices => Common;

        public ISvnRemoteServices RemoteServices => Remote;

        public ISvnUIServices UIServices => UI;

        public ISvnEventServices EventServices => Events;

        public ISvnStatusCache StatusCache => Status;

        public SvnConflictResolutionMode DefaultConflictResolutionMode { get; set; } = SvnConflictResolutionMode.Manual;

        public SvnAutoLockingMode DefaultAutoLockingMode { get; set; } = SvnAutoLockingMode.Never;

        public SvnConflictUseMarkerMode DefaultConflictResolutionUseMarkers { get; set; } = SvnConflictUseMarkerMode.Always;

        public void ForceCredentials(string stUserName, string stPassword)
        {
            Client.ForceCredentials(stUserName, stPassword);
        }
    }
}
