/*
 * Works with parameter location strings. It tests whether a string is one, checks that the
 * parameter exists, builds its visible name, and finds one from a display path within a project
 * and an application Guid. It also returns the parameter's type or an info record. That record
 * holds the state, address flags, bit size, size, offsets, type class, parameter id, module type
 * and instance.
 */
using System;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IParamHelper
    {
        bool IsParamLoc(string stParam);

        string VisibleName(string stParamLoc, bool bParamString);

        bool ParameterExists(string stParamLoc);

        string FindParamLocByDisplayPath(int nProj, Guid gdApp, string stDisplayPath);

        PELTELOR.ElreVia.Core.LanguageModel.IType GetParamType(string stParam);

        IParamInfo GetParamInfo(string stParam);
    }

    [ReleasedInterface]
    public interface IParamInfo
    {
        EParamState State { get; }

        PELTELOR.ElreVia.Core.Online.AddressFlags AddressFlags { get; }

        uint Bitsize { get; }

        uint Size { get; }

        uint Offset { get; }

        /// <summary>
        /// BitOffset is the only signed value in the record; Offset, Size and Bitsize are uint.
        /// </summary>
        int BitOffset { get; }

        PELTELOR.ElreVia.Core.LanguageModel.TypeClass Clazz { get; }

        uint ParameterId { get; }

        uint ModuleType { get; }

        uint Instance { get; }
    }
}
