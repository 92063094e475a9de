// Stand-in for the IDE's flags of a project's version update (the IDE is a host program, not rebuilt): used members only.
using System;

namespace PELTELOR.ElreVia.VersionCompatibilityManager
{
    [Flags]
    public enum VersionUpdateFlags
    {
        ConvertToCurrentVersion = 1
    }
}
