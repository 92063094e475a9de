namespace PELTELOR.ElreVia.Tests.SubversionIntegration
{
    using System;
    using PELTELOR.ElreVia.SubversionIntegration;
    using Xunit;

    public class SvnConflictResolutionQueryEventArgsTests
    {
        [Fact]
        public void ConstructorRejectsMissingInfoOrSolver()
        {
            Assert.Throws<ArgumentNullException>(() => new SvnConflictResolutionQueryEventArgs(null, null));
        }
    }
}
