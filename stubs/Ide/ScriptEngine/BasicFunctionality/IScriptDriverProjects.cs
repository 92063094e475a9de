// Stand-in for the IDE's projects script driver (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.ScriptEngine.BasicFunctionality
{
    using System;

    public interface IScriptDriverProjects
    {
        IExtendedObject<IScriptProject> CreateScriptProject(int handle);

        IExtendedObject<IScriptObject> CreateScriptObject(IExtendedObject<IScriptProject> project, Guid guid);
    }
}
