/*
 * Contracts for repository access. A file reference has a name and opens a Stream, and its second
 * version gives the file path. A file reference collection looks references up by string key and
 * lists the keys. A repository source holds a settable name, a location URL and an Internal flag.
 * Its collection returns sources by index, adds a source by name, removes one, and in its second
 * version moves a source to a new index.
 */
using System.Collections;
using System.IO;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IRepositoryFileReference
    {
        string Name { get; }

        Stream OpenFileStream();
    }

    [ReleasedInterface]
    public interface IRepositoryFileReference2 : IRepositoryFileReference
    {
        string GetFilePath { get; }
    }

    [ReleasedInterface]
    public interface IRepositoryFileReferenceCollection
    {
        IRepositoryFileReference this[string stKey] { get; }

        string[] FileRefKeys { get; }
    }

    [ReleasedInterface]
    public interface IRepositorySource
    {
        string RepositoryName { get; set; }

        string LocationUrl { get; set; }

        bool Internal { get; }
    }

    [ReleasedInterface]
    public interface IRepositorySourceCollection : ICollection, IEnumerable
    {
        IRepositorySource this[int nIndex] { get; }

        IRepositorySource AddRepositorySource(string stName);

        void RemoveRepositorySource(IRepositorySource src);
    }

    [ReleasedInterface]
    public interface IRepositorySourceCollection2 : IRepositorySourceCollection
    {
        void MoveRepositorySource(IRepositorySource src, int nIndex);
    }
}
