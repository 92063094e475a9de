/*
 * Checks that SvnArchiverPromptEventArgs accepts only the reactions in the list of allowed
 * reactions it was given, both as the default and when Reaction is set later. Prompt, the subclass
 * here, lets the tests supply that list and the default. Setting an allowed reaction also sets
 * Handled. A reaction outside the list throws and leaves both Reaction and Handled as they were.
 */
namespace PELTELOR.ElreVia.Tests.SubversionIntegration
{
    using System;
    using System.Collections.Generic;
    using PELTELOR.ElreVia.SubversionIntegration;
    using Xunit;

    public class SvnArchiverPromptEventArgsTests
    {
        /// <summary>
        /// Three distinct enum values. Only the first two are put into Prompt's list of allowed
        /// reactions, so the third is the one outside it.
        /// </summary>
        private static readonly SvnArchiveErrorReaction s_first = (SvnArchiveErrorReaction)1;
        private static readonly SvnArchiveErrorReaction s_second = (SvnArchiveErrorReaction)2;
        private static readonly SvnArchiveErrorReaction s_notAllowed = (SvnArchiveErrorReaction)3;

        private sealed class Prompt : SvnArchiverPromptEventArgs
        {
            /// <summary>
            /// The base receives a fixed list of two allowed reactions, first and second, along
            /// with the default reaction. The other arguments are fixed values that these tests
            /// never read.
            /// </summary>
            public Prompt(SvnArchiveErrorReaction defaultReaction) : base(1, Guid.Empty, default(SvnArchiveEventType),
                new[] { new KeyValuePair<SvnArchiveErrorReaction, string>(s_first, "first"), new KeyValuePair<SvnArchiveErrorReaction, string>(s_second, "second") },
                defaultReaction)
            { }
        }

        [Fact]
        public void AllowedReactionIsTakenAndSetsHandled()
        {
            var args = new Prompt(s_first);
            // Handled is already true right after construction. It is cleared here so the test can
            // see that setting Reaction sets it again.
            Assert.True(args.Handled);
            args.Handled = false;

            args.Reaction = s_second;

            Assert.Equal(s_second, args.Reaction);
            Assert.True(args.Handled);
        }

        [Fact]
        public void ReactionOutsideAllowedOnesThrowsAndChangesNothing()
        {
            // A default reaction outside the allowed list is refused by the constructor itself.
            Assert.Throws<ArgumentOutOfRangeException>(() => new Prompt(s_notAllowed));
            var args = new Prompt(s_first);
            args.Handled = false;

            Assert.Throws<ArgumentOutOfRangeException>(() => args.Reaction = s_notAllowed);

            // The setter that threw left the earlier reaction and the cleared Handled flag
            // untouched.
            Assert.Equal(s_first, args.Reaction);
            Assert.False(args.Handled);
        }
    }
}
