/*
 * Reports, as a string array, the file extensions that a description converter handles.
 */
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IFileDescriptionConverter
    {
        string[] FileExtensions { get; }
    }
}
