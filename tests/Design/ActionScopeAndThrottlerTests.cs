using System.Threading;
using Core.Api.Actions.Interfaces;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities;
using Xunit;

namespace Peldevio.Tests.Design
{
    /// <summary>What the action editors and the help launcher rest on: silencing an action while it is set up, and opening help once per burst.</summary>
    public class ActionScopeAndThrottlerTests
    {
        [Fact]
        public void AnActionStaysSilentWhileScopesLiveAndGetsItsStateBackAfterTheOuterOne()
        {
            var action = new Action();
            // Scopes nest: closing the inner one leaves suppression on, and only the outer one
            // brings back the action's earlier state (false).
            using (new SuppressActionChangedScope(action))
            {
                using (new SuppressActionChangedScope(action))
                    Assert.True(action.SuppressChanged);
                Assert.True(action.SuppressChanged);
            }
            Assert.False(action.SuppressChanged);
            // A scope over a null action may be made and disposed without throwing.
            new SuppressActionChangedScope(null).Dispose();
        }

        [Fact]
        public void TheThrottlerDropsCallsWithinItsIntervalAndRunsTheNextOneAfter()
        {
            var throttler = new Throttler(500);
            int runs = 0;
            Assert.True(throttler.Execute(() => runs++));
            // The second call, right after the first, is dropped and Execute returns false.
            Assert.False(throttler.Execute(() => runs++));
            // Sleeps past the 500 interval, so the next call runs, giving two runs out of three
            // calls.
            Thread.Sleep(550);
            Assert.True(throttler.Execute(() => runs++));
            Assert.Equal(2, runs);
        }

        private sealed class Action : IAction
        {
            public string Name { get; set; }
            public IActionMethodInfo ActionMethodInfo => null;
            public bool SuppressChanged { get; set; }
        }
    }
}
