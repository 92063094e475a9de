// Stand-in for the IDE's script driver interface (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.ScriptEngine
{
    public interface IScriptDriver
    {
        void OnDriverLoad(IScriptExecutor executor);
    }
}
