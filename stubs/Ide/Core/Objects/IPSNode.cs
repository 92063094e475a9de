// Stand-in for the IDE's project structure node (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.Core.Objects
{
    using System;

    public interface IPSNode
    {
        Guid ObjectGuid { get; }

        IPSNode ParentNode { get; }

        bool IsFolder { get; }

        int Index { get; }

        Type ObjectType { get; }

        Type[] EmbeddedObjectTypes { get; }

        string GetName(bool bResolveLocalizedDisplayName);
    }
}
