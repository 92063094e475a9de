// Stand-in for the IDE's script engine, second version (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.ScriptEngine
{
    using System.Collections.Generic;

    public interface IScriptEngine2 : IScriptEngine
    {
        IList<object> CreatePythonTuple(IEnumerable<object> items = null);

        IList<object> CreatePythonList();

        IDictionary<object, object> CreatePythonDictionary();

        bool ParseSlice(object slice, out object start, out object end, out object step);

        IExtendedObject<T> CreateExtendedObject<T>(T baseObject) where T : IBaseObject<T>;
    }
}
