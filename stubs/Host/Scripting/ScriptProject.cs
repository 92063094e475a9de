// Stand-in for the IDE's script project (a host program, not rebuilt): a project folder as scripts see it.
namespace PELTELOR.ElreVia.Host.Scripting
{
    using System.Collections.Generic;
    using PELTELOR.ElreVia.Host.Model;
    using PELTELOR.ElreVia.ScriptEngine;
    using PELTELOR.ElreVia.ScriptEngine.BasicFunctionality;

    public sealed class ScriptProject : IScriptProject
    {
        internal ScriptProject(HostProject project)
        {
            Project = project;
            Extender = Host.Engine.CreateExtendedObject<IScriptProject>(this);
        }

        internal HostProject Project { get; }

        public IExtendedObject<IScriptProject> Extender { get; }

        public int handle => Project.Handle;

        public string path => Project.Path;

        public bool primary => Host.Projects.PrimaryProject == Project;

        public IList<object> get_children(bool recursive = false)
        {
            return ScriptObject.Find(Extender, "", null, recursive);
        }

        public IList<object> find(string name, bool recursive = true)
        {
            return ScriptObject.Find(Extender, "", name, recursive);
        }

        public void close()
        {
            Host.Projects.Close(handle);
        }

        public override bool Equals(object obj)
        {
            return obj is ScriptProject other && other.Project == Project;
        }

        public override int GetHashCode()
        {
            return handle;
        }

        public override string ToString()
        {
            return path;
        }
    }
}
