/*
 * Checks that SplitWanted of SvnSelectionCrossesExternalEventArgs can be set to true only when the
 * args were built with splitting possible. False is always accepted, and when splitting is
 * possible the value can be switched both ways.
 */
namespace PELTELOR.ElreVia.Tests.SubversionIntegration
{
    using System;
    using PELTELOR.ElreVia.SubversionIntegration;
    using Xunit;

    public class SvnSelectionCrossesExternalEventArgsTests
    {
        [Fact]
        public void SplitCannotBeWantedUnlessPossible()
        {
            // The two-argument constructor leaves splitting not possible.
            var args = new SvnSelectionCrossesExternalEventArgs(null, null);

            // Setting true throws InvalidOperationException, while setting false on the next line
            // goes through.
            Assert.Throws<InvalidOperationException>(() => args.SplitWanted = true);
            args.SplitWanted = false;

            Assert.False(args.SplitWanted);
        }

        [Fact]
        public void SplitCanBeWantedAndUnwantedWhenPossible()
        {
            var args = new SvnSelectionCrossesExternalEventArgs(null, null, true);

            args.SplitWanted = true;
            Assert.True(args.SplitWanted);
            args.SplitWanted = false;
            Assert.False(args.SplitWanted);
        }
    }
}
