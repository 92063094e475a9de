// Stand-in for the IDE's system instances (the IDE is a host program, not rebuilt): called members only, read from the component manager.
namespace PELTELOR.ElreVia.Core.SystemInstances
{
    using PELTELOR.ElreVia.Core.Components;
    using PELTELOR.ElreVia.Core.Objects;

    public static class SystemInstances
    {
        public static IObjectManager ObjectMgr
        {
            get { return ComponentManager.Singleton.InstanceFactory.GetSystemInstance<IObjectManager>(); }
        }

        public static IEngine Engine
        {
            get { return ComponentManager.Singleton.InstanceFactory.GetSystemInstance<IEngine>(); }
        }
    }
}
