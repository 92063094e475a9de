// Stand-in for the IDE's module identification (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Core.Device
{
    public interface IModuleIdentification
    {
    }
}
