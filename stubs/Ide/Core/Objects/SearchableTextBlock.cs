// Stand-in for the IDE's searchable text block of find and replace (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.Core.Objects
{
    public class SearchableTextBlock
    {
    }
}
