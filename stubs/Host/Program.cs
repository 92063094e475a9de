// Stand-in for the IDE's program (a host program, not rebuilt): the start of the plug-ins from the command line.
namespace PELTELOR.ElreVia.Host
{
    using System;
    using System.Linq;

    internal static class Program
    {
        [STAThread]
        internal static int Main(string[] args)
        {
            if (args.Length >= 2 && args.Length <= 3 && args[0] == "run-script")
                return RunScript.Run(args[1], args.Length == 3 ? args[2] : null);
            if (args.Length >= 3 && args[0] == "run-test")
                return RunTest.Run(args[1], args[2], args.Skip(3).ToArray());
            if (args.Length >= 2 && args[0] == "edit-test")
                return EditTest.Run(args[1], args.Skip(2).ToArray());
            Console.Error.WriteLine("usage: ElreViaHost run-script FILE.py [PROJECT_DIR]");
            Console.Error.WriteLine("       ElreViaHost run-test VERB PROJECT_DIR [NAME=VALUE ...] [$INPUT_VARIABLE=VALUE ...]");
            Console.Error.WriteLine("       ElreViaHost edit-test VERB [NAME=VALUE ...]");
            return 2;
        }
    }
}
