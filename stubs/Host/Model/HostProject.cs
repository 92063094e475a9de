// Stand-in for a project of the IDE (a host program, not rebuilt): a project is a folder, each file below it an object and each sub-folder a folder object.
namespace PELTELOR.ElreVia.Host.Model
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using PELTELOR.ElreVia.Core.Objects;
    using PELTELOR.ElreVia.Core.SystemInstances;

    internal sealed class HostProject : IProject, IProjectStructure
    {
        private readonly Dictionary<Guid, string> _paths = new Dictionary<Guid, string>();

        internal HostProject(int nHandle, string stPath)
        {
            Handle = nHandle;
            Path = System.IO.Path.GetFullPath(stPath).TrimEnd(System.IO.Path.DirectorySeparatorChar);
        }

        public int Handle { get; }

        public string Path { get; }

        /// <summary>Name-based guid of a project-relative path ("/" separated), stable between runs.</summary>
        internal Guid GuidOf(string stRelativePath)
        {
            stRelativePath = stRelativePath.Replace('\\', '/').Trim('/');
            if (stRelativePath.Length == 0)
                return Guid.Empty;
            byte[] hash;
            using (var sha = SHA1.Create())
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(stRelativePath));
            var bytes = new byte[16];
            Array.Copy(hash, bytes, 16);
            bytes[7] = (byte)((bytes[7] & 0x0F) | 0x50);
            bytes[8] = (byte)((bytes[8] & 0x3F) | 0x80);
            var guid = new Guid(bytes);
            _paths[guid] = stRelativePath;
            return guid;
        }

        /// <summary>Project-relative path of an object guid, or null when no such object was seen.</summary>
        internal string RelativePathOf(Guid guid)
        {
            if (guid == Guid.Empty)
                return "";
            string stPath;
            if (!_paths.TryGetValue(guid, out stPath))
            {
                foreach (var child in Children("", true))
                    GuidOf(child);
                _paths.TryGetValue(guid, out stPath);
            }
            return stPath;
        }

        internal string FullPathOf(string stRelativePath)
        {
            return stRelativePath.Length == 0 ? Path : System.IO.Path.Combine(Path, stRelativePath.Replace('/', System.IO.Path.DirectorySeparatorChar));
        }

        /// <summary>Project-relative paths of the objects below a folder, in name order; ".svn" is not part of the project.</summary>
        internal IEnumerable<string> Children(string stRelativePath, bool bRecursive)
        {
            var dir = FullPathOf(stRelativePath);
            if (!Directory.Exists(dir))
                yield break;
            var names = new List<string>();
            foreach (var entry in Directory.GetFileSystemEntries(dir))
                if (System.IO.Path.GetFileName(entry) != ".svn")
                    names.Add(System.IO.Path.GetFileName(entry));
            names.Sort(StringComparer.Ordinal);
            foreach (var name in names)
            {
                var child = stRelativePath.Length == 0 ? name : stRelativePath + "/" + name;
                yield return child;
                if (bRecursive)
                    foreach (var grandChild in Children(child, true))
                        yield return grandChild;
            }
        }

        public IPSNode FindNode(Guid objectGuid, bool bRecursive)
        {
            var stPath = RelativePathOf(objectGuid);
            return stPath == null || stPath.Length == 0 ? null : new HostNode(this, stPath);
        }
    }
}
