// Stand-in for the IDE's message severity (the IDE is a host program, not rebuilt): used members only.
namespace PELTELOR.ElreVia.Core.Messages
{
    public enum Severity
    {
        Warning,
        Error
    }
}
