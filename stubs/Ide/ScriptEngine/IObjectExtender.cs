// Stand-in for the IDE's script object extender interface (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.ScriptEngine
{
    using System;
    using System.Collections.Generic;

    public interface IObjectExtender
    {
        IEnumerable<Type> ExtendableTypes { get; }

        IEnumerable<object> GetExtensions<T>(IExtendedObject<T> extendedObject) where T : IBaseObject<T>;
    }
}
