/*
 * A collection of parameters keyed by a long id, with get, add, remove and contains, plus events
 * for parameters added, removed and changed. Later versions add localized names through IStringRef
 * and a string table, a tree of top-level sections, events for moved parameters and section
 * changes, an always-mapping setting, and BeginUpdate with EndUpdate.
 */
using System.Collections;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IParameterSet : IDataElementCollection, ICollection, IEnumerable
    {
        IParameter GetParameter(long lParameterId);

        /// <summary>
        /// Names are plain strings here. IParameterSet2 adds an overload that takes string refs for
        /// the name and description together with a target section.
        /// </summary>
        IParameter AddParameter(long lId, string stName, AccessRight onlineaccess, AccessRight offlineaccess, ChannelType channeltype, string stType);

        void RemoveParameter(long lId);

        bool Contains(long lParameterId);

        event ParameterEventHandler ParameterAdded;

        event ParameterEventHandler ParameterRemoved;

        event ParameterChangedEventHandler ParameterChanged;
    }

    [ReleasedInterface]
    public interface IParameterSet2 : IParameterSet
    {
        IParameter AddParameter(long lId, IStringRef name, IStringRef description, AccessRight onlineaccess, AccessRight offlineaccess, ChannelType channeltype, string stType, IParameterSection section);

        IParameterSection2[] GetTopLevelSections();

        IParameterSection2 AddParameterSection(IStringRef name, IStringRef description, int nIndex);

        void RemoveParameterSection(IParameterSection section);

        IStringTable StringTable { get; }
    }

    [ReleasedInterface]
    public interface IParameterSet3 : IParameterSet2
    {
        event ParameterMovedEventHandler ParameterMoved;

        event ParameterSectionChangedEventHandler ParameterSectionChanged;
    }

    [ReleasedInterface]
    public interface IParameterSet4 : IParameterSet3
    {
        bool AlwaysMapping { get; set; }

        string EditorName { get; }
    }

    [ReleasedInterface]
    public interface IParameterSet5 : IParameterSet4
    {
        AlwaysMappingMode AlwaysMappingMode { get; set; }

        /// <summary>
        /// BeginUpdate pairs with EndUpdate below, and the two bracket a group of changes to the
        /// set.
        /// </summary>
        void BeginUpdate();

        void EndUpdate();
    }
}
