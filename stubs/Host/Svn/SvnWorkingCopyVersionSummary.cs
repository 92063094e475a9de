// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): svnversion's summary plus the last change from svn info.
namespace PELTELOR.ElreVia.Host.Svn
{
    using System;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnWorkingCopyVersionSummary : ISvnWorkingCopyVersionSummary2
    {
        /// <summary>Reads svnversion's output, e.g. <c>4:5MS</c>, <c>5</c> or <c>4P</c>.</summary>
        internal SvnWorkingCopyVersionSummary(string stSummary, string stLastChangeAuthor, DateTime lastChangeUtc)
        {
            VersionSummary = stSummary;
            LastChangeAuthor = stLastChangeAuthor;
            LastChangeUtc = lastChangeUtc;
            var match = Regex.Match(stSummary, @"^(\d+)(?::(\d+))?([MSP]*)$");
            if (match.Success)
            {
                MinVersion = long.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
                MaxVersion = match.Groups[2].Success ? long.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture) : MinVersion;
                Modified = match.Groups[3].Value.Contains("M");
                Switched = match.Groups[3].Value.Contains("S");
                IncompleteWorkingCopy = match.Groups[3].Value.Contains("P");
            }
        }

        public bool Modified { get; }

        public bool Switched { get; }

        public bool IncompleteWorkingCopy { get; }

        public long MaxVersion { get; }

        public long MinVersion { get; }

        public string VersionSummary { get; }

        public bool CleanVersion => !Modified && !Switched && !IncompleteWorkingCopy && MinVersion == MaxVersion;

        public string LastChangeAuthor { get; }

        public DateTime LastChangeUtc { get; }
    }
}
