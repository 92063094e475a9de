// Stand-in for the IDE's script executor (a host program, not rebuilt): runs a script file with the objects provided for scripts.
namespace PELTELOR.ElreVia.Host.Scripting
{
    using System;
    using System.Collections.Generic;
    using PELTELOR.ElreVia.ScriptEngine;

    internal sealed class HostScriptExecutor : IScriptExecutor
    {
        private readonly HostScriptEngine _engine;

        private readonly Dictionary<string, object> _objects = new Dictionary<string, object>();

        internal HostScriptExecutor(HostScriptEngine engine)
        {
            _engine = engine;
        }

        public IScriptEngine Engine => _engine;

        public event EventHandler<ScriptExecutionEventArgs> Executing;

        public event EventHandler<ScriptExecutionEventArgs> Executed;

        public void ProvideObjectForScript(string name, object value)
        {
            _objects[name] = value;
        }

        /// <summary>Runs a script file between Executing and Executed (raised also when the script fails).</summary>
        internal void Execute(string stFile)
        {
            var scope = _engine.Python.CreateScope();
            foreach (var pair in _objects)
                scope.SetVariable(pair.Key, pair.Value);
            Executing?.Invoke(this, new ScriptExecutionEventArgs());
            try
            {
                _engine.Python.CreateScriptSourceFromFile(stFile).Execute(scope);
            }
            finally
            {
                Executed?.Invoke(this, new ScriptExecutionEventArgs());
            }
        }
    }
}
