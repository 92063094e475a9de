// Stand-in for the IDE's exception for a missing system instance (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Core.Components
{
    using System;

    public class SystemInstanceNotFound : Exception
    {
        public SystemInstanceNotFound(Type type)
            : base(type.FullName)
        {
        }
    }
}
