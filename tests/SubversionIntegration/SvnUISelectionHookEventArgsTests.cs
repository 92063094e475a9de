/*
 * Checks how SvnUISelectionHookEventArgs collects requests from hooks. Selection and deselection
 * each keep a queue of objects, and only the first request for an object in a queue is kept, along
 * with its requiring object and reason. ChangeCount counts the requests that were kept. Looking up
 * an object that has no request in a queue throws KeyNotFoundException.
 */
namespace PELTELOR.ElreVia.Tests.SubversionIntegration
{
    using System.Collections.Generic;
    using PELTELOR.ElreVia.SubversionIntegration;
    using Xunit;

    public class SvnUISelectionHookEventArgsTests
    {
        /// <summary>
        /// Four separate stubs, equal only to themselves, so each one is a distinct key in the
        /// queues.
        /// </summary>
        private readonly ISvnObjectId _a = Stub<ISvnObjectId>.New();
        private readonly ISvnObjectId _b = Stub<ISvnObjectId>.New();
        private readonly ISvnObjectId _r1 = Stub<ISvnObjectId>.New();
        private readonly ISvnObjectId _r2 = Stub<ISvnObjectId>.New();

        /// <summary>
        /// Three empty lists are passed, so none of the queues and lists start with anything in
        /// them.
        /// </summary>
        private static SvnUISelectionHookEventArgs NewArgs() =>
            new SvnUISelectionHookEventArgs(new List<ISvnObjectId>(), new List<ISvnObjectId>(), new List<ISvnObjectId>());

        [Fact]
        public void FirstRequestPerQueueWinsAndEachQueueCountsOnce()
        {
            var args = NewArgs();
            // Selection keeps _a (for _r1, "select 1") and then _b. The later request for _a with
            // _r2 is ignored. Deselection keeps _a (for _r2, "deselect 1") and ignores the second
            // request. That leaves three kept requests, in the order of their first request.
            args.RequestSelection(_a, _r1, "select 1");
            args.RequestSelection(_b, _r1, "select b");
            args.RequestSelection(_a, _r2, "select 2");
            args.RequestDeselection(_a, _r2, "deselect 1");
            args.RequestDeselection(_a, _r1, "deselect 2");

            Assert.Equal(3, args.ChangeCount);
            Assert.Equal(new[] { _a, _b }, args.HooksWantToSelect);
            Assert.Equal(new[] { _a }, args.HooksWantToDeselect);
            Assert.Same(_r1, args.GetRequiringObjectForSelection(_a));
            Assert.Equal("select 1", args.GetReasonForSelection(_a));
            Assert.Same(_r2, args.GetRequiringObjectForDeSelection(_a));
            Assert.Equal("deselect 1", args.GetReasonForDeSelection(_a));
        }

        [Fact]
        public void ObjectsNotInTheQueueThrow()
        {
            var args = NewArgs();
            args.RequestSelection(_a, _r1, "select");

            // _b was never requested for selection, and _a was never requested for deselection, so
            // all four lookups throw.
            Assert.Throws<KeyNotFoundException>(() => args.GetRequiringObjectForSelection(_b));
            Assert.Throws<KeyNotFoundException>(() => args.GetReasonForSelection(_b));
            Assert.Throws<KeyNotFoundException>(() => args.GetRequiringObjectForDeSelection(_a));
            Assert.Throws<KeyNotFoundException>(() => args.GetReasonForDeSelection(_a));
        }
    }
}
