// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): the check-out and repository URL controls.
namespace PELTELOR.ElreVia.Host.Svn
{
    using PELTELOR.ElreVia.Host.Svn.UI;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed partial class SvnUIServices
    {
        public ISvnCheckOutControl CreateCheckOutControl()
        {
            return new SvnCheckOutControl(_svn.CommonServices);
        }

        public ISvnRepositoryUrlControl CreateRepositoryUrlControl()
        {
            return new SvnRepositoryUrlControl(_svn.CommonServices);
        }
    }
}
