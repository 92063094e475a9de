/*
 * Parameter sections form a tree in which each section has a name, a description and a parent
 * Section. The second version lists sub-sections, adds one at an index from localized string refs,
 * removes sections and holds custom items. The third adds an id and methods to rename a section
 * and change its description.
 */
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IParameterSection
    {
        string Name { get; }

        string Description { get; }

        IParameterSection Section { get; }
    }

    [ReleasedInterface]
    public interface IParameterSection2 : IParameterSection
    {
        IParameterSection2[] SubSections { get; }

        IParameterSection2 AddSubSection(IStringRef name, IStringRef description, int nIndex);

        void RemoveSubSection(IParameterSection section);

        ICustomItemList2 CustomItems { get; }
    }

    [ReleasedInterface]
    public interface IParameterSection3 : IParameterSection2
    {
        int Id { get; }

        void SetName(IStringRef name);

        void SetDescription(IStringRef description);
    }
}
