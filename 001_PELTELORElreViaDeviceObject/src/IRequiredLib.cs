/*
 * Libraries that a device requires, each naming the library, vendor and version along with its
 * function block instances. Later versions add a client, a placeholder library and an identifier.
 * IRequiredLib4 redeclares the name, vendor and version with new to add setters, and a caller
 * typed as an earlier version still sees only getters. The second list version does the same for
 * its indexer and adds methods to add and remove a library.
 */
using System.Collections;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IRequiredLib
    {
        string LibName { get; }

        string Vendor { get; }

        string Version { get; }

        IFbInstanceList FbInstances { get; }
    }

    [ReleasedInterface]
    public interface IRequiredLib2 : IRequiredLib
    {
        string Client { get; }
    }

    [ReleasedInterface]
    public interface IRequiredLib3 : IRequiredLib2
    {
        string PlaceHolderLib { get; }
    }

    [ReleasedInterface]
    public interface IRequiredLib4 : IRequiredLib3
    {
        new string LibName { get; set; }

        new string Vendor { get; set; }

        new string Version { get; set; }

        string Identifier { get; set; }
    }

    [ReleasedInterface]
    public interface IRequiredLibsList : ICollection, IEnumerable
    {
        IRequiredLib this[int nIndex] { get; }
    }

    [ReleasedInterface]
    public interface IRequiredLibsList2 : IRequiredLibsList
    {
        new IRequiredLib this[int nIndex] { get; set; }

        void AddRequiredLib(string sLibName, string sVendor, string sVersion, string sIdentifier, string sPlaceholder);

        void RemoveRequiredLib(IRequiredLib libToRemove);
    }
}
