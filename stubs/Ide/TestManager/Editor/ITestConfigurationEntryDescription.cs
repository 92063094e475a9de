// Stand-in for the IDE Test Manager's description of a configuration entry of a test action (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.TestManager.Editor
{
    public interface ITestConfigurationEntryDescription
    {
        string Name { get; }

        string Description { get; }

        bool Optional { get; }

        string DefaultValue { get; }
    }
}
