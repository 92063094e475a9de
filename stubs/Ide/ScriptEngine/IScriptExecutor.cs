// Stand-in for the IDE's script executor (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.ScriptEngine
{
    using System;

    public interface IScriptExecutor
    {
        IScriptEngine Engine { get; }

        event EventHandler<ScriptExecutionEventArgs> Executing;

        event EventHandler<ScriptExecutionEventArgs> Executed;

        void ProvideObjectForScript(string name, object value);
    }
}
