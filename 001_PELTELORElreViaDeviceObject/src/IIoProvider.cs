/*
 * An IO provider is one node in a tree linked through Parent and Children. Per direct-variable
 * location it manages a user base address, the next unused address and a granularity, each exposed
 * as a get and set pair. It also exposes its parameter set, address assignment strategy, driver
 * info, host device, application and PLC logic meta objects, Disabled and Excluded flags, and the
 * module id and IO update task. The second version reports changed parameters through an out list
 * and a bool result.
 */
using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IIoProvider
    {
        void SetUserBaseAddress(PELTELOR.ElreVia.Core.LanguageModel.DirectVariableLocation location, string stBaseAddress);

        string GetUserBaseAddress(PELTELOR.ElreVia.Core.LanguageModel.DirectVariableLocation location);

        PELTELOR.ElreVia.Core.LanguageModel.IDirectVariable GetNextUnusedAddress(PELTELOR.ElreVia.Core.LanguageModel.DirectVariableLocation location);

        /// <summary>
        /// Unlike the getter, the setter takes no separate location argument, only the direct
        /// variable itself.
        /// </summary>
        void SetNextUnusedAddress(PELTELOR.ElreVia.Core.LanguageModel.IDirectVariable addr);

        IParameterSet ParameterSet { get; }

        int TypeId { get; }

        int GetGranularity(PELTELOR.ElreVia.Core.LanguageModel.DirectVariableLocation location);

        void SetGranularity(PELTELOR.ElreVia.Core.LanguageModel.DirectVariableLocation location, int nGranularity);

        string GetParamsListName();

        /// <summary>
        /// Compares two providers through this method rather than Equals, so each implementation
        /// decides what makes two providers the same.
        /// </summary>
        bool IoProviderEquals(IIoProvider ioprovider);

        IIoProvider Parent { get; }

        IIoProvider[] Children { get; }

        IAddressAssignmentStrategy Strategy { get; }

        IDriverInfo DriverInfo { get; }

        IDeviceObject GetHost();

        PELTELOR.ElreVia.Core.Objects.IMetaObject GetApplication();

        PELTELOR.ElreVia.Core.Objects.IMetaObject GetPlcLogic();

        bool Disabled { get; }

        bool Excluded { get; }

        int ModuleId { get; set; }

        string IoUpdateTask { get; set; }

        /// <summary>
        /// Returns the module type and the instance as two unsigned out values, the same pair that
        /// IParamInfo exposes as ModuleType and Instance.
        /// </summary>
        void GetModuleAddress(out uint uiModuleType, out uint uiInstance);

        PELTELOR.ElreVia.Core.Objects.IMetaObject GetMetaObject();
    }

    [ReleasedInterface]
    public interface IIoProvider2 : IIoProvider
    {
        bool GetChangedParametersInSet(out List<IParameter> changedParameters);
    }
}
