// Stand-in for the IDE's program (a host program, not rebuilt): the command RunScript.
namespace PELTELOR.ElreVia.Host
{
    using System;

    public static class RunScript
    {
        /// <summary>Runs a Python script file, with PROJECT_DIR (if given) open as the primary project; the exit code.</summary>
        public static int Run(string stFile, string stProjectDir)
        {
            try
            {
                Host.Start();
                Host.Engine.SetOutput(Console.Out, Console.Error);
                if (stProjectDir != null)
                    Host.Projects.Open(stProjectDir, true);
                Host.Executor.Execute(stFile);
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(Host.Engine.FormatException(ex));
                return 1;
            }
            finally
            {
                Console.Out.Flush();
            }
        }
    }
}
