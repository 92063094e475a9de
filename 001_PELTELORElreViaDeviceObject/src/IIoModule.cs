/*
 * Navigation and editing of the IO module tree. A reference identifies a module by project handle,
 * object Guid and connector id, and can create an editor helper. The disposable iterator moves to
 * parents, children and siblings and exposes each position as Current. The disposable helper hands
 * out the device object or connector either for reading or for modifying, saves with a commit flag
 * and an editor, reloads, carries a free Tag, and raises Invalidated.
 */
using System;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IIoModuleEditorHelper : IIoModuleReference, IDisposable
    {
        IDeviceObject GetDeviceObject(bool bToModify);

        IConnector GetConnector(bool bToModify);

        void Save(bool bCommit, PELTELOR.ElreVia.Core.Objects.IEditor editor);

        void Reload();

        object Tag { get; set; }

        event EventHandler Invalidated;
    }

    [ReleasedInterface]
    public interface IIoModuleIterator : IDisposable
    {
        bool MoveToParent();

        bool MoveToFirstChild();

        bool MoveToNextSibling();

        bool MoveToPrevSibling();

        IIoModuleReference Current { get; }
    }

    [ReleasedInterface]
    public interface IIoModuleIterator2 : IIoModuleIterator
    {
        bool MoveToNextInConnectorList();
    }

    [ReleasedInterface]
    public interface IIoModuleReference
    {
        Guid ObjectGuid { get; }

        int ProjectHandle { get; }

        int ConnectorId { get; }

        bool IsConnector { get; }

        bool IsExplicitConnector { get; }

        IIoModuleEditorHelper CreateEditorHelper();
    }
}
