// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): a revision as svn writes it.
namespace PELTELOR.ElreVia.Host.Svn
{
    using System;
    using System.Globalization;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnRevision : ISvnRevision
    {
        internal SvnRevision(SvnRevisionType type)
        {
            Type = type;
            Revision = -1;
        }

        internal SvnRevision(long lRevision)
        {
            Type = SvnRevisionType.None;
            Revision = lRevision;
        }

        internal SvnRevision(DateTime date)
        {
            Type = SvnRevisionType.None;
            Revision = -1;
            Date = date.Kind == DateTimeKind.Local ? date.ToUniversalTime() : DateTime.SpecifyKind(date, DateTimeKind.Utc);
        }

        internal SvnRevisionType Type { get; }

        internal DateTime? Date { get; }

        /// <summary>The revision number, or -1 for HEAD, BASE, WORKING, a date and none.</summary>
        public long Revision { get; }

        /// <summary>No revision given: svn's own default applies.</summary>
        internal bool IsNone => Type == SvnRevisionType.None && Revision < 0 && Date == null;

        /// <summary>The argument for <c>-r</c>, or null for none.</summary>
        internal static string ArgOf(ISvnRevision revision)
        {
            var svnRevision = revision as SvnRevision;
            if (svnRevision == null)
                return revision == null || revision.Revision < 0 ? null : revision.Revision.ToString(CultureInfo.InvariantCulture);
            return svnRevision.IsNone ? null : svnRevision.ToString();
        }

        public override string ToString()
        {
            if (Date != null)
                return "{" + Date.Value.ToString(Date.Value.Ticks % TimeSpan.TicksPerSecond == 0 ? "yyyy-MM-dd'T'HH:mm:ss'Z'" : "yyyy-MM-dd'T'HH:mm:ss.ffffff'Z'", CultureInfo.InvariantCulture) + "}";
            if (Revision >= 0)
                return Revision.ToString(CultureInfo.InvariantCulture);
            switch (Type)
            {
                case SvnRevisionType.Head:
                    return "HEAD";
                case SvnRevisionType.Base:
                    return "BASE";
                case SvnRevisionType.Working:
                    return "WORKING";
                default:
                    return "";
            }
        }

        public override bool Equals(object obj)
        {
            return obj is SvnRevision && obj.ToString() == ToString();
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
    }
}
