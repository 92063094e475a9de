// Stand-in for the IDE's direct variable (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Core.LanguageModel
{
    public interface IDirectVariable
    {
    }
}
