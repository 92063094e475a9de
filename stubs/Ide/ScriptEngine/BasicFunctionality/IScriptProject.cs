// Stand-in for the IDE's script project (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.ScriptEngine.BasicFunctionality
{
    public interface IScriptProject : IBaseObject<IScriptProject>
    {
        int handle { get; }
    }
}
