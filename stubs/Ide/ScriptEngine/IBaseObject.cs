// Stand-in for the IDE's base of extendable script objects (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.ScriptEngine
{
    public interface IBaseObject<T>
    {
        IExtendedObject<T> Extender { get; }
    }
}
