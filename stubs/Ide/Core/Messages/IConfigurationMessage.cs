// Stand-in for the IDE's message about a configuration entry (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.Core.Messages
{
    public interface IConfigurationMessage : IMessage
    {
        string EntryName { get; }

        string EntryValue { get; }
    }
}
