// Stand-in for the IDE's direct variable location (input, output, memory) (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Core.LanguageModel
{
    public enum DirectVariableLocation
    {
    }
}
