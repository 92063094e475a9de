/*
 * Checks how SvnTreeConflictImminentException fills the {0} in its format with the list of paths.
 * It lists at most eleven paths and then adds a line of three dots.
 */
namespace PELTELOR.ElreVia.Tests.SubversionIntegration
{
    using System;
    using System.Linq;
    using PELTELOR.ElreVia.SubversionIntegration;
    using Xunit;

    public class SvnTreeConflictImminentExceptionTests
    {
        [Theory]
        [InlineData(10, "")]
        [InlineData(12, "...")]
        public void MessageListsAtMostElevenPathsThenEllipsis(int nPaths, string stTail)
        {
            var paths = Enumerable.Range(0, nPaths).Select(i => "p" + i).ToArray();
            // The bars around {0} show exactly where the inserted list starts and ends.
            var ex = new SvnTreeConflictImminentException("Conflicts:|{0}|", paths);

            // With 12 paths, p0 to p10 are each listed as a space, the path and a new line, and
            // p11 is replaced by "..." on a line of its own. With 10 paths, all of them are listed
            // and no dots follow.
            var expected = string.Concat(paths.Take(11).Select(p => " " + p + Environment.NewLine));
            if (stTail.Length > 0)
                expected += stTail + Environment.NewLine;
            Assert.Equal("Conflicts:|" + expected + "|", ex.Message);
        }
    }
}
