// Stand-in for the IDE's library manager item (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.LibManObject
{
    public interface ILibManItem
    {
    }
}
