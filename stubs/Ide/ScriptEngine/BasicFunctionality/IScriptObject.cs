// Stand-in for the IDE's script object (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.ScriptEngine.BasicFunctionality
{
    using System;

    public interface IScriptObject : IBaseObject<IScriptObject>
    {
        int handle { get; }

        Guid guid { get; }

        IExtendedObject<IScriptProject> project { get; }
    }
}
