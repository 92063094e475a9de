// Stand-in for the IDE's namespace PELTELOR.ElreVia.Core.Methods: 001 imports it but names none of its types; this internal class only makes it exist (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Core.Methods
{
    internal static class NamespaceAnchor
    {
    }
}
