// Stand-in for the IDE's task information (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Core.LanguageModel
{
    public interface ITaskInfo
    {
    }
}
