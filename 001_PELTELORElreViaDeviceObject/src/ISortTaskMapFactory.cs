using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface ISortTaskMapFactory
    {
        /// <summary>
        /// Sort Task Mappings
        /// </summary>
        /// <param name="rootDevice"></param>
        /// <param name="taskmapList"></param>
        /// <param name="bIsInput"></param>
        /// <param name="taskGuid"></param>
        void SortTaskMappings(IDeviceObject rootDevice, Dictionary<ITaskMappingInfo, List<ITaskMapping>> taskmapList, bool bIsInput, Guid taskGuid);
    }
}
