/*
 * Contracts for an explicit connector and its property. Both are archivable, cloneable and
 * comparable generic objects. The connector also serves as an IConnector and lists the interface
 * names that fit a given insert position, while the property reports a module type.
 */
using System;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IExplicitConProperty : PELTELOR.ElreVia.Core.Objects.IObjectProperty, PELTELOR.ElreVia.Core.Objects.IGenericObject, PELTELOR.ElreVia.Core.Objects.IArchivable, ICloneable, IComparable
    {
        int ModuleType { get; }
    }

    [ReleasedInterface]
    public interface IExplicitConnector : PELTELOR.ElreVia.Core.Objects.IObject, PELTELOR.ElreVia.Core.Objects.IGenericObject, PELTELOR.ElreVia.Core.Objects.IArchivable, ICloneable, IComparable, IConnector
    {
        string[] GetPossibleInterfacesForInsert(int nInsertPosition);
    }
}
