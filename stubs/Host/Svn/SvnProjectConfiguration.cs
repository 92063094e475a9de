// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): a project's settings, kept in memory while the host runs.
namespace PELTELOR.ElreVia.Host.Svn
{
    using PELTELOR.ElreVia.SubversionIntegration;

    /// <summary>The project's own values (UseDefault: none set); each effective value falls back to the global default.</summary>
    internal sealed class SvnProjectConfiguration : ISvnProjectConfiguration
    {
        private readonly HostSvnIntegration _svn;

        internal SvnProjectConfiguration(HostSvnIntegration svn)
        {
            _svn = svn;
        }

        public SvnConflictResolutionMode ProjectConflictResolutionMode { get; set; }

        public SvnAutoLockingMode ProjectAutoLockingMode { get; set; }

        public SvnConflictUseMarkerMode ProjectConflictResolutionUseMarkers { get; set; }

        public SvnConflictResolutionMode EffectiveConflictResolutionMode =>
            ProjectConflictResolutionMode != SvnConflictResolutionMode.UseDefault ? ProjectConflictResolutionMode : _svn.DefaultConflictResolutionMode;

        public SvnAutoLockingMode EffectiveAutoLockingMode =>
            ProjectAutoLockingMode != SvnAutoLockingMode.UseDefault ? ProjectAutoLockingMode : _svn.DefaultAutoLockingMode;

        public SvnConflictUseMarkerMode EffectiveConflictResolutionUseMarkers =>
            ProjectConflictResolutionUseMarkers != SvnConflictUseMarkerMode.UseDefault ? ProjectConflictResolutionUseMarkers : _svn.DefaultConflictResolutionUseMarkers;
    }
}
