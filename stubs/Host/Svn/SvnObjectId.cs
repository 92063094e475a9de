// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): an object id, the project itself having Guid.Empty.
namespace PELTELOR.ElreVia.Host.Svn
{
    using System;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnObjectId : ISvnObjectId
    {
        internal SvnObjectId(int nProjectHandle, Guid objectGuid)
        {
            ProjectHandle = nProjectHandle;
            ObjectGuid = objectGuid;
        }

        internal int ProjectHandle { get; }

        internal Guid ObjectGuid { get; }

        public override bool Equals(object obj)
        {
            var other = obj as SvnObjectId;
            return other != null && other.ProjectHandle == ProjectHandle && other.ObjectGuid == ObjectGuid;
        }

        public override int GetHashCode()
        {
            return ProjectHandle ^ ObjectGuid.GetHashCode();
        }

        public override string ToString()
        {
            return ProjectHandle + ":" + ObjectGuid;
        }
    }
}
