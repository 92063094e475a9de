// Stand-in for the IDE's engine, project manager and object manager (a host program, not rebuilt): projects are folders opened by path.
namespace PELTELOR.ElreVia.Host.Model
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using PELTELOR.ElreVia.Core.Objects;
    using PELTELOR.ElreVia.Core.SystemInstances;

    internal sealed class HostProjects : IEngine, IProjectManager, IObjectManager8
    {
        private readonly Dictionary<int, HostProject> _projects = new Dictionary<int, HostProject>();

        private int _nNextHandle = 1;

        public IProjectManager Projects => this;

        public IProject PrimaryProject { get; private set; }

        /// <summary>Opens a folder as a project (the same folder twice gives the same project).</summary>
        internal HostProject Open(string stPath, bool bAsPrimary)
        {
            var full = Path.GetFullPath(stPath).TrimEnd(Path.DirectorySeparatorChar);
            HostProject project = null;
            foreach (var open in _projects.Values)
                if (string.Equals(open.Path, full, StringComparison.Ordinal))
                    project = open;
            if (project == null)
            {
                project = new HostProject(_nNextHandle++, full);
                _projects[project.Handle] = project;
            }
            if (bAsPrimary)
                PrimaryProject = project;
            return project;
        }

        internal void Close(int nHandle)
        {
            if (PrimaryProject != null && PrimaryProject.Handle == nHandle)
                PrimaryProject = null;
            _projects.Remove(nHandle);
        }

        internal HostProject Get(int nHandle)
        {
            HostProject project;
            if (!_projects.TryGetValue(nHandle, out project))
                throw new ArgumentException("No project is open with handle " + nHandle);
            return project;
        }

        public IProjectStructure GetProjectStructure(int nProjectHandle)
        {
            return Get(nProjectHandle);
        }
    }
}
