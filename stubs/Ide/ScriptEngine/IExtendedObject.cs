// Stand-in for the IDE's extended script object (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.ScriptEngine
{
    using System.Collections.Generic;

    public interface IExtendedObject<T>
    {
        T BaseObject { get; }

        IEnumerable<object> Extensions { get; }
    }
}
