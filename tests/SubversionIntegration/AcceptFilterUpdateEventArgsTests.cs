/*
 * Checks how the constructor of AcceptFilterUpdateEventArgs checks its arguments. "In progress"
 * and "accepted" can't both be set, and a null description is replaced by an empty string.
 */
namespace PELTELOR.ElreVia.Tests.SubversionIntegration
{
    using System;
    using PELTELOR.ElreVia.SubversionIntegration;
    using Xunit;

    public class AcceptFilterUpdateEventArgsTests
    {
        [Fact]
        public void InProgressAndAcceptedExcludeEachOther()
        {
            // Passing true for both flags is refused, and the ArgumentException names the
            // bInProgress parameter.
            var ex = Assert.Throws<ArgumentException>(() => new AcceptFilterUpdateEventArgs(null, null, true, true, "checking"));
            Assert.Equal("bInProgress", ex.ParamName);

            var accepted = new AcceptFilterUpdateEventArgs(null, null, false, true, "done");
            Assert.True(accepted.Accepted);
            Assert.False(accepted.InProgress);
        }

        [Fact]
        public void NullDescriptionBecomesEmpty()
        {
            Assert.Equal(string.Empty, new AcceptFilterUpdateEventArgs(null, null, true, false, null).Description);
        }
    }
}
