// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): the UI services; the controls are in UI/SvnUIServices.Controls.cs.
namespace PELTELOR.ElreVia.Host.Svn
{
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed partial class SvnUIServices : ISvnUIServices
    {
        private readonly HostSvnIntegration _svn;

        internal SvnUIServices(HostSvnIntegration svn)
        {
            _svn = svn;
        }

        public ISvnReporter CreateSvnMessageViewReporter(string stTitle)
        {
            return new SvnReporter(stTitle);
        }
    }
}
