// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): runs the svn command line client.
namespace PELTELOR.ElreVia.Host.Svn
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml.Linq;
    using PELTELOR.ElreVia.SubversionIntegration;

    /// <summary>Runs <c>svn ... --non-interactive</c> and <c>svnversion</c> in a working directory.</summary>
    internal sealed class SvnClient
    {
        private readonly SvnEventServices _events;

        internal SvnClient(SvnEventServices events)
        {
            _events = events;
        }

        /// <summary>User name that ForceCredentials set, or null.</summary>
        internal string ForcedUserName { get; private set; }

        internal string ForcedPassword { get; private set; }

        internal void ForceCredentials(string stUserName, string stPassword)
        {
            ForcedUserName = stUserName;
            ForcedPassword = stPassword;
        }

        /// <summary>Runs svn with the arguments in the folder and returns its output; throws an SvnException with svn's error text.</summary>
        internal string Run(string stWorkingDirectory, params string[] args)
        {
            string stUserName = ForcedUserName, stPassword = ForcedPassword;
            for (int nAttempt = 0; ; nAttempt++)
            {
                var full = new List<string>(args) { "--non-interactive" };
                if (stUserName != null)
                    full.AddRange(new[] { "--username", stUserName, "--password", stPassword ?? "", "--no-auth-cache" });
                string stOut, stErr;
                int nExit = Execute("svn", stWorkingDirectory, full, out stOut, out stErr);
                if (nExit == 0)
                    return stOut;
                if (nAttempt < 3 && IsAuthenticationFailure(stErr) && AskCredentials(stWorkingDirectory, args, ref stUserName, ref stPassword))
                    continue;
                throw CreateException(stErr);
            }
        }

        /// <summary>Runs svn with <c>--xml</c> added and parses the output.</summary>
        internal XDocument RunXml(string stWorkingDirectory, params string[] args)
        {
            return XDocument.Parse(Run(stWorkingDirectory, args.Concat(new[] { "--xml" }).ToArray()));
        }

        /// <summary>Runs svn and answers whether it succeeded, without throwing.</summary>
        internal bool TryRun(string stWorkingDirectory, out string stOutput, out string stError, params string[] args)
        {
            try
            {
                stOutput = Run(stWorkingDirectory, args);
                stError = null;
                return true;
            }
            catch (SvnException ex)
            {
                stOutput = null;
                stError = ex.Message;
                return false;
            }
        }

        /// <summary>Runs svnversion in the folder and returns its one-line output.</summary>
        internal string RunSvnVersion(string stWorkingDirectory, params string[] args)
        {
            string stOut, stErr;
            if (Execute("svnversion", stWorkingDirectory, args, out stOut, out stErr) != 0)
                throw CreateException(stErr);
            return stOut.Trim();
        }

        internal static SvnException CreateException(string stError)
        {
            stError = (stError ?? "").Trim();
            var match = Regex.Match(stError, @"E(\d{6})");
            return new SvnException(stError, null, match.Success ? int.Parse(match.Groups[1].Value) : 0);
        }

        private static bool IsAuthenticationFailure(string stError)
        {
            return stError.Contains("E170001") || stError.Contains("E215004") || stError.Contains("E170013") && stError.Contains("uthenticat");
        }

        private bool AskCredentials(string stWorkingDirectory, string[] args, ref string stUserName, ref string stPassword)
        {
            // HOOK (authentication): raises the pushed authentication handler with a user-name-and-password request.
            // The URL argument without its peg revision, else the working copy's URL (a local call).
            var stUrl = args.FirstOrDefault(a => a.Contains("://")) ?? (Execute("svn", stWorkingDirectory, new[] { "info", "--show-item", "url", "--non-interactive" }, out var stOut, out _) == 0 ? stOut.Trim() : null);
            stUrl = stUrl == null ? null : Regex.Replace(stUrl, "(?<=://[^/]+/.*)@[^/]*$", "");
            Uri url = null;
            if (stUrl != null)
                Uri.TryCreate(stUrl, UriKind.Absolute, out url);
            var info = new SvnUsernamePasswordAuthenticationInfo(url == null ? null : "<" + url.GetLeftPart(UriPartial.Authority) + ">", url, stUserName);
            var e = new SvnAuthenticationEventArgs(info);
            if (!_events.RaiseAuthentication(e) || e.Cancel)
                return false;
            stUserName = info.Username;
            stPassword = info.Password;
            return stUserName != null;
        }

        private static int Execute(string stProgram, string stWorkingDirectory, IEnumerable<string> args, out string stOutput, out string stError)
        {
            var psi = new ProcessStartInfo(stProgram, string.Join(" ", args.Select(Quote)))
            {
                WorkingDirectory = stWorkingDirectory,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8,
                StandardErrorEncoding = Encoding.UTF8,
            };
            psi.EnvironmentVariables["LC_ALL"] = "C.UTF-8";
            using (var process = Process.Start(psi))
            {
                var error = process.StandardError.ReadToEndAsync();
                stOutput = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                stError = error.Result;
                return process.ExitCode;
            }
        }

        /// <summary>Quotes one argument as Mono's shell-like command line parser reads it.</summary>
        private static string Quote(string stArg)
        {
            if (stArg.Length > 0 && stArg.IndexOfAny(new[] { ' ', '\t', '\n', '\r', '"', '\\', '\'' }) < 0)
                return stArg;
            return "\"" + stArg.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
    }
}
