/*
 * IO mapping settings: an IEC address that can be set by hand or marked automatic, an intermediate
 * direct-variable address, and the collection of variable mappings.
 */
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IIoMapping
    {
        bool AutomaticIecAddress { get; set; }

        string IecAddress { get; set; }

        void SetIntermediateAddress(PELTELOR.ElreVia.Core.LanguageModel.IDirectVariable effectiveAddress);

        IVariableMappingCollection VariableMappings { get; }
    }
}
