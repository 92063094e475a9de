// Stand-in for the IDE's component manager (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.Core.Components
{
    public sealed class ComponentManager
    {
        public static ComponentManager Singleton { get; } = new ComponentManager();

        public InstanceFactory InstanceFactory { get; } = new InstanceFactory();
    }
}
