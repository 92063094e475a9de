// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): a range of revisions.
namespace PELTELOR.ElreVia.Host.Svn
{
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnRevisionRange : ISvnRevisionRange
    {
        internal SvnRevisionRange(ISvnRevision start, ISvnRevision end)
        {
            Start = start;
            End = end;
        }

        internal ISvnRevision Start { get; }

        internal ISvnRevision End { get; }

        /// <summary>The argument for <c>-r</c>, e.g. <c>5:HEAD</c>.</summary>
        public override string ToString()
        {
            return SvnRevision.ArgOf(Start) + ":" + SvnRevision.ArgOf(End);
        }
    }
}
