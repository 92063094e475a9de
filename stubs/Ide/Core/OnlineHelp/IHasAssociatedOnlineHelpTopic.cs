// Stand-in for the IDE's online-help interface (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Core.OnlineHelp
{
    public interface IHasAssociatedOnlineHelpTopic
    {
    }
}
