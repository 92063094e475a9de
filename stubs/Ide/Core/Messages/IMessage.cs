// Stand-in for the IDE's message (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.Core.Messages
{
    public interface IMessage
    {
        Severity Severity { get; }

        string Text { get; }
    }
}
