// Stand-in for the IDE's script engine (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.ScriptEngine
{
    using System;

    public interface IScriptEngine
    {
        object PrepareType(Type type);
    }
}
