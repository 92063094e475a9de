/*
 * A task mapping entry ties a parameter id and data element to a mapped address. It has a data
 * type, a bit size, and separate offsets for the parameter bits, the IEC address bits and a long
 * overall bit offset. The mapping info pairs an IO provider with a module index.
 */
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface ITaskMapping
    {
        uint ParameterId { get; }

        int ParameterBitOffset { get; set; }

        int IecAddrBitOffset { get; set; }

        int BitSize { get; set; }

        long BitOffset { get; set; }

        bool MapToExisiting { get; }

        string DataType { get; set; }

        string MappedAddress { get; set; }

        IDataElement DataElement { get; }
    }

    [ReleasedInterface]
    public interface ITaskMappingInfo
    {
        IIoProvider IoProvider { get; }

        int ModuleIndex { get; }
    }
}
