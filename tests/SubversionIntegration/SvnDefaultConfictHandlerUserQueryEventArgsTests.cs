/*
 * Checks the range that Result of SvnDefaultConfictHandlerUserQueryEventArgs accepts, which
 * depends on the flag for marker support given at construction. A rejected value throws and leaves
 * Result at -1, its starting value.
 */
namespace PELTELOR.ElreVia.Tests.SubversionIntegration
{
    using System;
    using PELTELOR.ElreVia.SubversionIntegration;
    using Xunit;

    public class SvnDefaultConfictHandlerUserQueryEventArgsTests
    {
        [Theory]
        [InlineData(false, -1, false)]
        [InlineData(false, 2, true)]
        [InlineData(false, 3, false)]
        [InlineData(true, 3, true)]
        [InlineData(true, 4, false)]
        public void ResultBoundsDependOnMarkerSupport(bool bMarkers, int nValue, bool bValid)
        {
            // Without markers, 2 is accepted and 3 is refused. With markers, 3 is accepted and 4
            // is refused. So markers raise the upper bound by one.
            var args = new SvnDefaultConfictHandlerUserQueryEventArgs("conflict", bMarkers);

            if (bValid)
            {
                args.Result = nValue;
                Assert.Equal(nValue, args.Result);
            }
            else
            {
                Assert.Throws<InvalidOperationException>(() => args.Result = nValue);
                // -1 is the starting value, yet assigning -1 is still refused.
                Assert.Equal(-1, args.Result);
            }
        }
    }
}
