// Stand-in for the IDE's namespace PELTELOR.ElreVia.ScriptEngine.SystemObjectsAPI: 004 imports it but names none of its types; this internal class only makes it exist (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.ScriptEngine.SystemObjectsAPI
{
    internal static class NamespaceAnchor
    {
    }
}
