// Stand-in for the IDE's projects script driver (a host program, not rebuilt): turns project handles and object guids into extended script objects.
namespace PELTELOR.ElreVia.Host.Scripting
{
    using System;
    using PELTELOR.ElreVia.Core.Components;
    using PELTELOR.ElreVia.ScriptEngine;
    using PELTELOR.ElreVia.ScriptEngine.BasicFunctionality;

    [TypeGuid("{95F453E2-5021-47f5-9D35-2DABA2439B66}")]
    internal sealed class ScriptDriverProjects : IScriptDriverProjects
    {
        public IExtendedObject<IScriptProject> CreateScriptProject(int handle)
        {
            return new ScriptProject(Host.Projects.Get(handle)).Extender;
        }

        public IExtendedObject<IScriptObject> CreateScriptObject(IExtendedObject<IScriptProject> project, Guid guid)
        {
            return new ScriptObject(project, guid).Extender;
        }
    }
}
