// Stand-in for the IDE's folder object type (a host program, not rebuilt): only its type guid is read.
namespace PELTELOR.ElreVia.Host.Model
{
    using PELTELOR.ElreVia.Core.Components;

    [TypeGuid("{1C4F6F2E-3B0A-4E43-9B2E-6A7C1D0F5A11}")]
    internal sealed class FolderObject
    {
    }
}
