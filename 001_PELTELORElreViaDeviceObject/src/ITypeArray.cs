/*
 * An array type definition with a settable base type and dimension count, plus border properties
 * for the first, second and third dimension.
 */
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface ITypeArray : ITypeDefinition
    {
        string BaseType { get; set; }

        int Dimensions { get; set; }

        ITypeArrayBorders FirstDimension { get; }

        ITypeArrayBorders SecondDimension { get; }

        ITypeArrayBorders ThirdDimension { get; }
    }
}
