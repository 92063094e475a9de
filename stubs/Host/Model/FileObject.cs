// Stand-in for the IDE's object type of a file (a host program, not rebuilt): only its type guid is read.
namespace PELTELOR.ElreVia.Host.Model
{
    using PELTELOR.ElreVia.Core.Components;

    [TypeGuid("{7E2B9C41-58D6-4F0A-A3C8-2D9E6B1F4C22}")]
    internal sealed class FileObject
    {
    }
}
