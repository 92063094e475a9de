// Stand-in for the IDE's script engine (a host program, not rebuilt): Python by IronPython 3.4.2.
namespace PELTELOR.ElreVia.Host.Scripting
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using IronPython.Runtime;
    using IronPython.Runtime.Types;
    using Microsoft.Scripting.Hosting;
    using PELTELOR.ElreVia.ScriptEngine;
    using PythonEngine = Microsoft.Scripting.Hosting.ScriptEngine;

    internal sealed class HostScriptEngine : IScriptEngine2
    {
        private readonly ScriptRuntime _runtime = IronPython.Hosting.Python.CreateRuntime();

        internal HostScriptEngine()
        {
            // sys.stdout takes the output's encoding when the engine starts: UTF-8, which WriterStream decodes.
            SetOutput(Console.Out, Console.Error);
            Python = IronPython.Hosting.Python.GetEngine(_runtime);
        }

        internal PythonEngine Python { get; }

        /// <summary>The registered object extenders.</summary>
        internal List<IObjectExtender> Extenders { get; } = new List<IObjectExtender>();

        /// <summary>Sends the scripts' output and error output to these writers.</summary>
        internal void SetOutput(TextWriter output, TextWriter error)
        {
            _runtime.IO.SetOutput(new WriterStream(output), Encoding.UTF8);
            _runtime.IO.SetErrorOutput(new WriterStream(error), Encoding.UTF8);
        }

        /// <summary>The message of an exception as Python prints it.</summary>
        internal string FormatException(Exception exception)
        {
            return Python.GetService<ExceptionOperations>().FormatException(exception);
        }

        public object PrepareType(Type type)
        {
            return DynamicHelpers.GetPythonTypeFromType(type);
        }

        public IList<object> CreatePythonTuple(IEnumerable<object> items = null)
        {
            return new PythonTuple(items == null ? new object[0] : items.ToArray());
        }

        public IList<object> CreatePythonList()
        {
            return new PythonList();
        }

        public IDictionary<object, object> CreatePythonDictionary()
        {
            return new PythonDictionary();
        }

        public bool ParseSlice(object slice, out object start, out object end, out object step)
        {
            var pythonSlice = slice as Slice;
            start = pythonSlice?.start;
            end = pythonSlice?.stop;
            step = pythonSlice?.step;
            return pythonSlice != null;
        }

        public IExtendedObject<T> CreateExtendedObject<T>(T baseObject) where T : IBaseObject<T>
        {
            return new ExtendedObject<T>(baseObject, Extenders, Python.Operations);
        }
    }
}
