using System.Linq;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools.Alarm;
using Xunit;

namespace Peldevio.Tests.Alarming
{
    /// <summary>The alarm server's rules: condition kinds, and the state an event goes through.</summary>
    public class AlarmRulesTests
    {
        /// <summary>
        /// Acknowledge and repeat counting default to on, so a test that does not name them gets
        /// the full acknowledge cycle and one counted event per item.
        /// </summary>
        private static AlarmItem Item(ComparerTypes comparer, object trigger, bool acknowledgeRequired = true, bool repeatCount = true)
        {
            return new AlarmItem { Name = "Item", DefaultText = "Item text", ComparerType = comparer, TriggerValue = trigger,
                AcknowledgeRequired = acknowledgeRequired, RepeatCount = repeatCount };
        }

        /// <summary>
        /// All items go into one group. ConnectDataBindings is called last, once every item and the
        /// group are in place, so later changes to an item's Value reach the server.
        /// </summary>
        private static AlarmServer Server(params AlarmItem[] items)
        {
            AlarmServer server = new AlarmServer();
            AlarmGroup group = new AlarmGroup { Name = "Default", Text = "Default" };
            group.AlarmItems.AddRange(items);
            server.AlarmGroups.Add(group);
            server.ConnectDataBindings();
            return server;
        }

        /// <summary>
        /// The value is compared with the trigger even when its type differs: 1234.0 equals 1234,
        /// and the string "1" equals 1. true does not equal 1234, but it does differ from 0.
        /// </summary>
        [Theory]
        [InlineData(ComparerTypes.NotEquals, 0, 0, false)]
        [InlineData(ComparerTypes.NotEquals, 0, 3, true)]
        [InlineData(ComparerTypes.NotEquals, 0, true, true)]
        [InlineData(ComparerTypes.Equals, 1234, 1234.0, true)]
        [InlineData(ComparerTypes.Equals, 1234, true, false)]
        [InlineData(ComparerTypes.Equals, 1, "1", true)]
        public void Condition_ComparesTheValueWithTheTriggerValue(ComparerTypes comparer, object trigger, object value, bool met)
        {
            AlarmItem item = Item(comparer, trigger);
            item.Value = new VariantValue(value);
            Assert.Equal(met, item.IsConditionMet);
        }

        [Fact]
        public void DigitalValue_CountsAnyNonZeroAsOne()
        {
            AlarmItem item = Item(ComparerTypes.Equals, 1);
            // As a digital value, 7 counts as 1 and meets Equals 1. As a plain value, 7 differs
            // from 1.
            item.IsDigitalValue = true;
            item.Value = 7;
            Assert.True(item.IsConditionMet);
            item.IsDigitalValue = false;
            Assert.False(item.IsConditionMet);
        }

        [Fact]
        public void Event_ActiveThenInactive_StaysListedUntilAcknowledged()
        {
            AlarmItem item = Item(ComparerTypes.NotEquals, 0);
            using (AlarmServer server = Server(item))
            {
                // The first change to a value that meets the condition raises one event. It is
                // Active, and its display text is the item's DefaultText.
                item.Value = 1;
                AlarmEvent alarmEvent = server.GetEvents().Single();
                Assert.Equal(AlarmState.Active, alarmEvent.State);
                Assert.Equal("Item text", alarmEvent.DisplayText);
                Assert.NotNull(alarmEvent.ActiveTime);
                Assert.True(server.HasAlarms && server.HasUnacknowledgedAlarms);

                // The condition is gone but not yet acknowledged, so the event stays listed as
                // Inactive and HasAlarms stays true.
                item.Value = 0;
                Assert.Equal(AlarmState.Inactive, alarmEvent.State);
                Assert.NotNull(alarmEvent.InActiveTime);
                Assert.True(server.HasAlarms);

                // Acknowledging an Inactive event takes it straight to Normal and off the list of
                // alarms.
                server.AcknowledgeAll();
                Assert.Equal(AlarmState.Normal, alarmEvent.State);
                Assert.NotNull(alarmEvent.NormalTime);
                Assert.False(server.HasAlarms);
            }
        }

        [Fact]
        public void Event_AcknowledgedWhileActive_TurnsNormalWhenTheConditionGoes()
        {
            AlarmItem item = Item(ComparerTypes.NotEquals, 0);
            using (AlarmServer server = Server(item))
            {
                item.Value = 1;
                AlarmEvent alarmEvent = server.GetEvents().Single();
                server.Acknowledge(alarmEvent);
                Assert.Equal(AlarmState.Acknowledged, alarmEvent.State);
                Assert.True(server.HasAlarms);
                Assert.False(server.HasUnacknowledgedAlarms);

                // Another value that still meets the condition leaves an acknowledged event as it
                // is; only losing the condition makes it Normal.
                item.Value = 2;
                Assert.Equal(AlarmState.Acknowledged, alarmEvent.State);
                item.Value = 0;
                Assert.Equal(AlarmState.Normal, alarmEvent.State);
                Assert.False(server.HasAlarms);
            }
        }

        [Fact]
        public void Event_WithoutAcknowledgeRequired_TurnsNormalWhenTheConditionGoes()
        {
            AlarmItem item = Item(ComparerTypes.NotEquals, 0, acknowledgeRequired: false);
            using (AlarmServer server = Server(item))
            {
                // With no acknowledge required, losing the condition is enough to reach Normal.
                item.Value = 1;
                item.Value = 0;
                Assert.Equal(AlarmState.Normal, server.GetEvents().Single().State);
            }
        }

        [Fact]
        public void Repetition_CountsOnTheSameEvent_OrAddsANewOneWithoutRepeatCount()
        {
            AlarmItem counted = Item(ComparerTypes.NotEquals, 0);
            AlarmItem separate = Item(ComparerTypes.NotEquals, 0, repeatCount: false);
            using (AlarmServer server = Server(counted, separate))
            {
                // Two raise-and-clear cycles on each item. The counted item keeps one event with
                // Count 2; the other item gets a new event each time, each with Count 1.
                for (int i = 0; i < 2; i++)
                {
                    counted.Value = 1;
                    counted.Value = 0;
                    separate.Value = 1;
                    separate.Value = 0;
                }
                AlarmEvent[] events = server.GetEvents();
                Assert.Equal(2, events.Single(e => e.AlarmItem == counted).Count);
                Assert.Equal(new[] { 1, 1 }, events.Where(e => e.AlarmItem == separate).Select(e => e.Count));
                // The other item's second event was raised last, so it heads the list returned by
                // GetEvents.
                Assert.Same(separate, events[0].AlarmItem);
            }
        }
    }
}
