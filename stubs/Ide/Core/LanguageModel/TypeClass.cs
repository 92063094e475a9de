// Stand-in for the IDE's type class (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Core.LanguageModel
{
    public enum TypeClass
    {
    }
}
