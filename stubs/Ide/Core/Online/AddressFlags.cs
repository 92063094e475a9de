// Stand-in for the IDE's online address flags (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Core.Online
{
    public enum AddressFlags
    {
    }
}
