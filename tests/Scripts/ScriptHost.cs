namespace PELTELOR.ElreVia.Tests.Scripts
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using PELTELOR.ElreVia.Host;

    /// <summary>
    /// Runs Python scripts through the start's own path (RunScript.Run, in-process) against repositories made by svnadmin in a temporary folder.
    /// </summary>
    internal static class ScriptHost
    {
        /// <summary>The xunit collection of every test that runs scripts: [Collection(ScriptHost.Collection)].</summary>
        internal const string Collection = "Scripts";

        private static readonly string s_root = Path.Combine(Path.GetTempPath(), "elrevia-tests-" + Process.GetCurrentProcess().Id);

        /// <summary>Deletes the temporary folders (at the end of the collection).</summary>
        internal static void DeleteFolders()
        {
            if (Directory.Exists(s_root))
                Directory.Delete(s_root, true);
        }

        /// <summary>A new empty folder below the temporary folder.</summary>
        internal static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(s_root, Guid.NewGuid().ToString("N").Substring(0, 8))).FullName;
        }

        /// <summary>A new empty repository (svnadmin create); its file:// URL.</summary>
        internal static string CreateRepository()
        {
            var dir = NewFolder();
            Execute("svnadmin", "create", dir);
            return new Uri(dir).AbsoluteUri;
        }

        /// <summary>A new folder holding these files ("x/" is a folder); each file's text is its own path.</summary>
        internal static string MakeTree(params string[] paths)
        {
            var dir = NewFolder();
            foreach (var path in paths)
            {
                var full = Path.Combine(dir, path);
                Directory.CreateDirectory(path.EndsWith("/") ? full : Path.GetDirectoryName(full));
                if (!path.EndsWith("/"))
                    File.WriteAllText(full, path + "\n");
            }
            return dir;
        }

        /// <summary>Imports a tree made by MakeTree(paths) to the URL (svn import); the URL.</summary>
        internal static string Import(string url, params string[] paths)
        {
            Svn("import", MakeTree(paths), url, "-m", "import");
            return url;
        }

        /// <summary>Runs the svn command line client; its output (an error when svn fails).</summary>
        internal static string Svn(params string[] args)
        {
            return Execute("svn", new[] { "--non-interactive" }.Concat(args).ToArray());
        }

        /// <summary>Runs a script text as `run-script FILE.py [PROJECT_DIR]` would; the exit code and what it printed (stdout and stderr).</summary>
        internal static (int Exit, string Output) Run(string script, string projectDir = null)
        {
            var file = Path.Combine(NewFolder(), "script.py");
            File.WriteAllText(file, script);
            var output = new StringWriter { NewLine = "\n" };
            TextWriter stdout = Console.Out, stderr = Console.Error;
            Console.SetOut(output);
            Console.SetError(output);
            try
            {
                var exit = RunScript.Run(file, projectDir);
                return (exit, output.ToString());
            }
            finally
            {
                Console.SetOut(stdout);
                Console.SetError(stderr);
            }
        }

        private static string Execute(string program, params string[] args)
        {
            var info = new ProcessStartInfo(program, string.Join(" ", args.Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (var process = Process.Start(info))
            {
                var error = process.StandardError.ReadToEndAsync();
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException(program + " " + info.Arguments + ": " + error.Result);
                return output;
            }
        }
    }
}
