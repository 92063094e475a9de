// Stand-in for the IDE's script object "projects" (a host program, not rebuilt): the primary project and opening a project folder.
namespace PELTELOR.ElreVia.Host.Scripting
{
    using PELTELOR.ElreVia.ScriptEngine;
    using PELTELOR.ElreVia.ScriptEngine.BasicFunctionality;

    public sealed class ScriptProjects
    {
        private readonly ScriptDriverProjects _driver = new ScriptDriverProjects();

        /// <summary>The primary project, or None.</summary>
        public IExtendedObject<IScriptProject> primary
        {
            get { return Host.Projects.PrimaryProject == null ? null : _driver.CreateScriptProject(Host.Projects.PrimaryProject.Handle); }
        }

        /// <summary>Opens a project folder.</summary>
        public IExtendedObject<IScriptProject> open(string path, bool primary = true)
        {
            return _driver.CreateScriptProject(Host.Projects.Open(path, primary).Handle);
        }
    }
}
