/*
 * Indexed collections of function block instances in three versions. The base is read-only, the
 * second adds add and remove by type and instance name, and the third lets an add also name an IO
 * provider.
 */
using System.Collections;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IFbInstanceList : ICollection, IEnumerable
    {
        IFbInstance this[int nIndex] { get; }
    }

    [ReleasedInterface]
    public interface IFbInstanceList2 : IFbInstanceList
    {
        /// <summary>
        /// The new keyword hides the read-only indexer of IFbInstanceList. An implementer supplies
        /// both indexers, and a caller typed as the base interface still sees only the getter.
        /// </summary>
        new IFbInstance this[int nIndex] { get; set; }

        IFbInstance AddFbInstance(string sFbType, string sInstanceName);

        void RemoveFbInstance(IFbInstance fbInstanceToRemove);
    }

    [ReleasedInterface]
    public interface IFbInstanceList3 : IFbInstanceList2
    {
        IFbInstance AddFbInstance(string sFbType, string sInstanceName, IIoProvider ioprovider);
    }
}
