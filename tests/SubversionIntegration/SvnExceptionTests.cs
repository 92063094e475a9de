/*
 * Checks how SvnException gets its ErrorCode and how Clone copies an exception. The code is given
 * directly or taken from an inner exception that is an SvnException. Clone turns a derived
 * exception into a plain SvnException that keeps the formatted message, the inner exception and
 * the error code.
 */
namespace PELTELOR.ElreVia.Tests.SubversionIntegration
{
    using System;
    using PELTELOR.ElreVia.SubversionIntegration;
    using Xunit;

    public class SvnExceptionTests
    {
        [Fact]
        public void ErrorCodeIsGivenOrInheritedFromAnInnerSvnException()
        {
            var inner = new SvnException("inner", null, 155004);

            // The outer exception gets no code of its own, so it takes 155004 from the inner one,
            // whether the inner is passed as SvnException or as Exception.
            Assert.Equal(155004, new SvnException("outer", inner).ErrorCode);
            Assert.Equal(155004, new SvnException("outer", (Exception)inner).ErrorCode);
            // A null inner exception, an inner exception of another type, and no inner exception
            // at all each give 0.
            Assert.Equal(0, new SvnException("outer", (SvnException)null).ErrorCode);
            Assert.Equal(0, new SvnException("outer", new InvalidOperationException()).ErrorCode);
            Assert.Equal(0, new SvnException("outer").ErrorCode);
        }

        [Fact]
        public void CloneIsAPlainSvnExceptionWithTheDerivedMessage()
        {
            var inner = new SvnException("inner", null, 7);
            // The format holds one placeholder that receives the list of paths.
            var original = new SvnTreeConflictImminentException("Conflicts:{0}", new[] { "a" }, inner);

            var clone = original.Clone();

            Assert.Equal(typeof(SvnException), clone.GetType());
            // Each path appears in the list as a space, the path and a new line, so "a" gives " a"
            // followed by Environment.NewLine.
            Assert.Equal("Conflicts: a" + Environment.NewLine, clone.Message);
            Assert.Same(inner, clone.InnerException);
            // The code 7 reaches the clone through the same inner exception.
            Assert.Equal(7, clone.ErrorCode);
        }
    }
}
