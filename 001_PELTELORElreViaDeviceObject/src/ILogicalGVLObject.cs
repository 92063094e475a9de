/*
 * A logical GVL object that is archivable, cloneable and comparable, and exposes a variable
 * declaration interface and its declaration text. The second version adds a combined-type switch
 * and a flag telling whether that switch can be used.
 */
using System;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface ILogicalGVLObject : PELTELOR.ElreVia.Core.Objects.IObject, PELTELOR.ElreVia.Core.Objects.IGenericObject, PELTELOR.ElreVia.Core.Objects.IArchivable, ICloneable, IComparable
    {
        PELTELOR.ElreVia.VarDeclObject.IVarDeclObject Interface { get; }

        string GetDeclaration { get; }
    }

    [ReleasedInterface]
    public interface ILogicalGVLObject2 : ILogicalGVLObject
    {
        bool UseCombinedType { get; set; }

        bool CanUseCombinedType { get; }
    }
}
