/*
 * Checks that the constructor of SvnContactServerInOfflineModeArgs refuses an empty description
 * and a null or empty list of reactions. Every one of these cases throws ArgumentNullException,
 * and the tests check the parameter it names.
 */
namespace PELTELOR.ElreVia.Tests.SubversionIntegration
{
    using System;
    using System.Collections.Generic;
    using PELTELOR.ElreVia.SubversionIntegration;
    using Xunit;

    public class SvnContactServerInOfflineModeArgsTests
    {
        [Theory]
        [InlineData("", 1, "description")]
        [InlineData("needs server", -1, "allowedReactions")]
        [InlineData("needs server", 0, "allowedReactions")]
        public void ConstructorRejectsEmptyDescriptionOrNoReactions(string stDescription, int nReactions, string stParam)
        {
            // A count of -1 passes a null list and 0 passes an empty one; both are refused. With
            // "" as the description, a single reaction is enough to show that the description is
            // what fails.
            var reactions = nReactions < 0 ? null : new List<KeyValuePair<SvnOfflineModeReaction, string>>();
            for (var i = 0; i < nReactions; i++)
                reactions.Add(new KeyValuePair<SvnOfflineModeReaction, string>(default(SvnOfflineModeReaction), "go online"));

            var ex = Assert.Throws<ArgumentNullException>(
                () => new SvnContactServerInOfflineModeArgs(stDescription, default(SvnNotificationType), reactions));

            // For example, ("needs server", 0) reports allowedReactions even though the list
            // exists and is only empty.
            Assert.Equal(stParam, ex.ParamName);
        }
    }
}
