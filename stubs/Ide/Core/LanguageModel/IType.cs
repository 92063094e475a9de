// Stand-in for the IDE's language model type (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Core.LanguageModel
{
    public interface IType
    {
    }
}
