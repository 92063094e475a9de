// Stand-in for the IDE's script execution event arguments (the IDE is a host program, not rebuilt).
namespace PELTELOR.ElreVia.ScriptEngine
{
    using System;

    public class ScriptExecutionEventArgs : EventArgs
    {
    }
}
