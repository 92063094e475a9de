// Stand-in for the IDE's script object (a host program, not rebuilt): a file or folder of a project as scripts see it.
namespace PELTELOR.ElreVia.Host.Scripting
{
    using System;
    using System.Collections.Generic;
    using PELTELOR.ElreVia.Host.Model;
    using PELTELOR.ElreVia.ScriptEngine;
    using PELTELOR.ElreVia.ScriptEngine.BasicFunctionality;

    public sealed class ScriptObject : IScriptObject
    {
        internal ScriptObject(IExtendedObject<IScriptProject> project, Guid guid)
        {
            this.project = project;
            this.guid = guid;
            Extender = Host.Engine.CreateExtendedObject<IScriptObject>(this);
        }

        private HostNode Node => (HostNode)Host.Projects.Get(handle).FindNode(guid, true);

        public IExtendedObject<IScriptObject> Extender { get; }

        public IExtendedObject<IScriptProject> project { get; }

        public Guid guid { get; }

        public int handle => project.BaseObject.handle;

        public bool is_folder => Node.IsFolder;

        public object parent
        {
            get
            {
                var parentNode = Node.ParentNode;
                return parentNode == null ? (object)project : new ScriptObject(project, parentNode.ObjectGuid).Extender;
            }
        }

        public string get_name(bool resolve_localized_display_name = false)
        {
            return Node.GetName(resolve_localized_display_name);
        }

        public IList<object> get_children(bool recursive = false)
        {
            return Find(project, Node.RelativePath, null, recursive);
        }

        public IList<object> find(string name, bool recursive = true)
        {
            return Find(project, Node.RelativePath, name, recursive);
        }

        /// <summary>The objects below a folder (all, or those of that name) as a Python list.</summary>
        internal static IList<object> Find(IExtendedObject<IScriptProject> project, string stRelativePath, string stName, bool bRecursive)
        {
            var hostProject = ((ScriptProject)project.BaseObject).Project;
            var result = Host.Engine.CreatePythonList();
            foreach (var child in hostProject.Children(stRelativePath, bRecursive))
                if (stName == null || child.Substring(child.LastIndexOf('/') + 1) == stName)
                    result.Add(new ScriptObject(project, hostProject.GuidOf(child)).Extender);
            return result;
        }

        public override bool Equals(object obj)
        {
            return obj is ScriptObject other && other.handle == handle && other.guid == guid;
        }

        public override int GetHashCode()
        {
            return guid.GetHashCode();
        }

        public override string ToString()
        {
            return Node.RelativePath;
        }
    }
}
