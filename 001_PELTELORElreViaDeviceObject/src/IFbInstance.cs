/*
 * Describes a function block instance as a chain of versioned interfaces, where each IFbInstanceN
 * extends the one before it. Callers that need SetFbName, FbNameDiag, SetFbType or BaseName must
 * hold the later interface, because the base one only reads the name and the instance mapping.
 * ResetInstanceName takes both the device and the application meta object and returns the
 * resulting name as a string.
 */
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IFbInstance
    {
        string FbName { get; }

        IVariableMapping Instance { get; }

        string ResetInstanceName(PELTELOR.ElreVia.Core.Objects.IMetaObject moDevice, PELTELOR.ElreVia.Core.Objects.IMetaObject moApplication);

        string InitMethodName { get; set; }

        ICyclicCallsList CyclicCalls { get; }
    }

    [ReleasedInterface]
    public interface IFbInstance2 : IFbInstance
    {
        void SetFbName(string stFbName);
    }

    [ReleasedInterface]
    public interface IFbInstance3 : IFbInstance2
    {
        string FbNameDiag { get; set; }
    }

    [ReleasedInterface]
    public interface IFbInstance4 : IFbInstance3
    {
        void SetFbType(string stFbType);
    }

    [ReleasedInterface]
    public interface IFbInstance5 : IFbInstance4
    {
        string BaseName { get; set; }

        long LanguageModelPositionId { get; }
    }
}
