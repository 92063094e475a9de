// Stand-in for the IDE's embedded diff viewer (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.ProjectCompare
{
    public interface IEmbeddedDiffViewer
    {
    }
}
