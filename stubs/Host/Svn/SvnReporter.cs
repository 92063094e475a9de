// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): a message view reporter that collects svn's messages.
namespace PELTELOR.ElreVia.Host.Svn
{
    using System;
    using System.Collections.Generic;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnReporter : ISvnReporter
    {
        internal SvnReporter(string stTitle)
        {
            Title = stTitle;
        }

        internal string Title { get; }

        internal List<string> Messages { get; } = new List<string>();

        /// <summary>Adds the non-empty lines of svn's output to the messages of a reporter (null: nothing).</summary>
        internal static void Report(ISvnReporter reporter, string stText)
        {
            var svnReporter = reporter as SvnReporter;
            if (svnReporter == null || stText == null)
                return;
            foreach (var line in stText.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                svnReporter.Messages.Add(line);
        }
    }
}
