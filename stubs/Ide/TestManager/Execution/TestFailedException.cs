// Stand-in for the IDE Test Manager's exception that fails a test action (the IDE is a host program, not rebuilt): called members only.
using System;

namespace PELTELOR.ElreVia.TestManager.Execution
{
    public class TestFailedException : Exception
    {
        public TestFailedException(string stMessage)
            : base(stMessage)
        {
        }
    }
}
