using System;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IFbInstanceFactory
    {
        /// <summary>
        /// Returns the name of the diagnosis function block for the given object
        /// </summary>
        /// <param name="mo">The MetaObject-reference for the tree-item</param>
        /// <param name="ioProvider">the io provider of the tree-item</param>
        /// <param name="libItem">library item of the function block</param>
        /// <returns>name of diagnostics fb</returns>
        string FBInstanceDiagnosis(PELTELOR.ElreVia.Core.Objects.IMetaObject mo, IIoProvider ioProvider, out PELTELOR.ElreVia.LibManObject.ILibManItem libItem);

        void ReInit(int nProjectHandle, Guid appGuid);

        void CleanUp();
    }
}
