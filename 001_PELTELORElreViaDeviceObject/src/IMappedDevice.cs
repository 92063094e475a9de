/*
 * One mapping entry of a logical device holds its index, the mapped device as a settable string
 * and as a Guid, and the candidate devices in a SortedList keyed and ordered by string. The list
 * interface returns the entries by index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IMappedDevice
    {
        bool IsMapped { get; }

        string MappedDevice { get; set; }

        SortedList<string, Guid> MatchingDevices { get; }

        Guid GetMappedDevice { get; }

        int Index { get; }
    }

    [ReleasedInterface]
    public interface IMappedDeviceList : ICollection, IEnumerable
    {
        IMappedDevice this[int nIndex] { get; }
    }
}
