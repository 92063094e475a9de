/*
 * Checks the rules of SvnConflictResolutionQueryEventArgs. Its constructor needs both a conflicts
 * info and a solver. Its Result can't be set to Nothing or to a value outside the enum. A rejected
 * assignment leaves the previous result in place. Stub supplies instances of the interfaces.
 */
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
            // The null info is reported first, then the null solver once a stub info is given.
            Assert.Equal("info", Assert.Throws<ArgumentNullException>(() => new SvnConflictResolutionQueryEventArgs(null, null)).ParamName);
            Assert.Equal("solver", Assert.Throws<ArgumentNullException>(
                () => new SvnConflictResolutionQueryEventArgs(Stub<ISvnConflictsInfo>.New(), null)).ParamName);
        }

        [Theory]
        [InlineData(SvnConflictResolutionQueryResult.Nothing)]
        [InlineData((SvnConflictResolutionQueryResult)99)]
        public void ResultRejectsNothingAndUndefinedValues(SvnConflictResolutionQueryResult invalid)
        {
            // The result starts as a valid value, so the test can check that a rejected assignment
            // doesn't overwrite it.
            var args = new SvnConflictResolutionQueryEventArgs(Stub<ISvnConflictsInfo>.New(), Stub<ISvnConflictSolver>.New());
            args.Result = SvnConflictResolutionQueryResult.Resolved;

            // Both Nothing and the undefined value 99 throw InvalidOperationException, not an
            // argument exception.
            Assert.Throws<InvalidOperationException>(() => args.Result = invalid);

            Assert.Equal(SvnConflictResolutionQueryResult.Resolved, args.Result);
        }
    }
}
