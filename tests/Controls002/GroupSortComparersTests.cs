using System.Collections;
using System.Linq;
using Peldevio.ApplicationFramework.Controls;
using Peldevio.ApplicationFramework.Controls.Action;
using Peldevio.ApplicationFramework.Controls.Expressions;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Xunit;

namespace Peldevio.Tests.Controls002
{
    /// <summary>The grouped lists of the expression dialogs and the action combo box: which group comes first and how names sort inside one.</summary>
    public class GroupSortComparersTests
    {
        [Fact]
        public void ExpressionsSortByGroupWithTheNoSelectionGroupFirstAndUngroupedLast()
        {
            var list = new ArrayList
            {
                Item("Loose2", null), Item("Level", "Tank"), Item("Loose10", ""), Item("Flow", "Alarms"),
                Item(TextsIde.NoSelectedExpression, TextsIde.NoSelectedExpression), Item("Alarm", "Tank"), Item("Loose1", null),
            };
            // No-selection group first, then named groups by name (Alarms before Tank) with names
            // sorted inside (Alarm before Level). Null and empty groups both count as ungrouped
            // and come last. Their names sort by number, so Loose1, Loose2, Loose10, where plain
            // text order would put Loose10 before Loose2.
            list.Sort(new GroupSortComparer());
            Assert.Equal(
                new[] { TextsIde.NoSelectedExpression, "Flow", "Alarm", "Level", "Loose1", "Loose2", "Loose10" },
                list.Cast<IGroupItem>().Select(i => i.Name));
        }

        [Fact]
        public void ActionsSortRecentThenNoneThenScreenThenNamedGroupsThenOtherThenUngrouped()
        {
            var list = new ArrayList
            {
                Action("Beep", null), Action("Stop", "Tags"), Action("Print", TextsIde.OtherActionGroup),
                Action("Show", TextsIde.ScreenActionGroup), Action("Close", TextsIde.ScreenActionGroup),
                Action("Nothing", TextsIde.None), Action("Start", "Alarms"), Action("Last", TextsIde.RecentActionsGroupName),
                Action("Apply", null),
            };
            // Recent, None, Screen, then named groups by name (Alarms before Tags), then Other,
            // then ungrouped. Inside a group names sort by text: Close before Show, Apply before
            // Beep.
            list.Sort(new RibbonGroupSortComparer());
            Assert.Equal(
                new[] { "Last", "Nothing", "Close", "Show", "Start", "Stop", "Print", "Apply", "Beep" },
                list.Cast<IActionInfo>().Select(a => a.Name));
        }

        private static IGroupItem Item(string name, string group) => new DisplayTextValueInfo(name, null, null, group);

        private static IActionInfo Action(string name, string group) => new ActionInfo { Name = name, GroupName = group };

        private sealed class ActionInfo : IActionInfo
        {
            public string Name { get; set; }
            public string ActionName => Name;
            public string GroupName { get; set; }
        }
    }
}
