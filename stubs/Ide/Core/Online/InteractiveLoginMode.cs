// Stand-in for the IDE's interactive login mode (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Core.Online
{
    public enum InteractiveLoginMode
    {
    }
}
