// Stand-in for the IDE's find and replace interface (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Core.Objects
{
    public interface IFindReplace
    {
    }
}
