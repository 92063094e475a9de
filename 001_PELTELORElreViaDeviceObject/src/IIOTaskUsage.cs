/*
 * Records how tasks use one object's data element and parameter: the tasks that use it, the bus
 * task and the mapped address, all keyed by the object Guid. The second version adds the task
 * mapping itself.
 */
using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IIOTaskUsage
    {
        Guid ObjectGuid { get; }

        IDataElement DataElement { get; }

        IParameter Parameter { get; }

        List<PELTELOR.ElreVia.Core.LanguageModel.ITaskInfo> UsedTasks { get; }

        PELTELOR.ElreVia.Core.LanguageModel.ITaskInfo BusTask { get; }

        string MappedAddress { get; }
    }

    [ReleasedInterface]
    public interface IIOTaskUsage2 : IIOTaskUsage
    {
        ITaskMapping Taskmapping { get; }
    }
}
