/*
 * A device parameter contract built as a chain of twenty interfaces, from IParameter through
 * IParameter20, where each derives from the one before it and adds members. IParameter20 therefore
 * carries everything. Members of the base are read-only, and later versions add setters for the
 * id, name, description, section, download flag, access rights, unit and logical flag. A caller
 * has to hold the version that declares a member before using it.
 */
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IParameter : IDataElement
    {
        long Id { get; }

        /// <summary>
        /// Access rights are queried per mode: the bool selects online or offline. IParameter8 adds
        /// SetAccessRight with the same bool to write them.
        /// </summary>
        AccessRight GetAccessRight(bool bOnline);

        bool Download { get; }

        ChannelType ChannelType { get; }

        IParameterSection Section { get; }
    }

    [ReleasedInterface]
    public interface IParameter2 : IParameter
    {
        DiagType DiagType { get; set; }

        /// <summary>
        /// Id is read-only on IParameter, so within these contracts only this method changes it.
        /// </summary>
        void SetParameterId(long lNewId);
    }

    [ReleasedInterface]
    public interface IParameter3 : IParameter2
    {
        void SetName(IStringRef name);

        void SetDescription(IStringRef description);

        void MoveToSection(IParameterSection section);
    }

    [ReleasedInterface]
    public interface IParameter4 : IParameter3
    {
        /// <summary>
        /// Download is a read-only property on IParameter, so the flag is written through this
        /// method instead.
        /// </summary>
        void SetDownload(bool bDownload);

        bool CreateDownloadStructure { get; set; }
    }

    [ReleasedInterface]
    public interface IParameter5 : IParameter4
    {
        bool AlwaysMapping { get; set; }
    }

    [ReleasedInterface]
    public interface IParameter6 : IParameter5
    {
        bool OnlineParameter { get; set; }

        string IecType { get; set; }

        long IndexInDevDesc { get; }
    }

    [ReleasedInterface]
    public interface IParameter7 : IParameter6
    {
        bool IsFileType { get; }
    }

    [ReleasedInterface]
    public interface IParameter8 : IParameter7
    {
        void SetAccessRight(bool bOnline, AccessRight access);

        IDeviceObject GetAssociatedDeviceObject { get; }

        IConnector GetAssociatedConnector { get; }

        bool NoManualAddress { get; }
    }

    [ReleasedInterface]
    public interface IParameter9 : IParameter8
    {
        bool LogicalParameter { get; }

        bool MapOnlyNew { get; }

        /// <summary>
        /// The logical map size and offset are both uint, so neither can hold a negative value.
        /// </summary>
        uint LogicalMapSize { get; }

        uint LogicalMapOffset { get; }
    }

    [ReleasedInterface]
    public interface IParameter10 : IParameter9
    {
        string ParamType { get; }
    }

    [ReleasedInterface]
    public interface IParameter11 : IParameter10
    {
        bool OnlineChangeEnabled { get; set; }

        string DownloadedValue { get; }
    }

    [ReleasedInterface]
    public interface IParameter12 : IParameter11
    {
        void SetUnit(IStringRef unit);

        bool TraceSystemRecord { get; }
    }

    [ReleasedInterface]
    public interface IParameter13 : IParameter12
    {
        string DriverSpecific { get; set; }
    }

    [ReleasedInterface]
    public interface IParameter14 : IParameter13
    {
        /// <summary>
        /// This is the setter for the read-only LogicalParameter flag that IParameter9 introduced.
        /// </summary>
        void SetLogicalParameter(bool bIsLogical);
    }

    [ReleasedInterface]
    public interface IParameter15 : IParameter14
    {
        bool ConstantValue { get; set; }

        string OnlineHelpUrl { get; }
    }

    [ReleasedInterface]
    public interface IParameter16 : IParameter15
    {
        /// <summary>
        /// This enum property sits alongside the bool AlwaysMapping from IParameter5, and both stay
        /// part of the contract.
        /// </summary>
        AlwaysMappingMode AlwaysMappingMode { get; set; }
    }

    [ReleasedInterface]
    public interface IParameter17 : IParameter16
    {
        string FbInstanceVariable { get; set; }
    }

    [ReleasedInterface]
    public interface IParameter18 : IParameter17
    {
        bool PreparedValueAccess { get; set; }
    }

    [ReleasedInterface]
    public interface IParameter19 : IParameter18
    {
        bool UseRefactoring { get; set; }
    }

    [ReleasedInterface]
    public interface IParameter20 : IParameter19
    {
        bool DisableMapping { get; set; }
    }
}
