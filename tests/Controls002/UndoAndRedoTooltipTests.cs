using System.Collections.Generic;
using Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels.Helpers;
using Xunit;

namespace Peldevio.Tests.Controls002
{
    /// <summary>The ribbon's undo and redo button tooltips: they name the step the undo service would take.</summary>
    public class UndoAndRedoTooltipTests
    {
        [Theory]
        [InlineData("Move", "Undo Move (Ctrl+Z)", "Redo Move (Ctrl+Y)")]
        [InlineData(null, "Undo (Ctrl+Z)", "Redo (Ctrl+Y)")]
        public void TheTitlesNameTheStepOrFallBackToTheDefault(string step, string undoTitle, string redoTitle)
        {
            var tooltip = new UndoAndRedoTooltip();
            // A title is set first, so the test shows that a step, or null, replaces an existing
            // title rather than only the initial one.
            tooltip.UpdateUndoTooltipTitle("Resize");
            tooltip.UpdateRedoTooltipTitle("Resize");

            tooltip.UpdateUndoTooltipTitle(step);
            tooltip.UpdateRedoTooltipTitle(step);
            Assert.Equal(undoTitle, tooltip.CurrentUndoTooltipTitle);
            Assert.Equal(redoTitle, tooltip.CurrentRedoTooltipTitle);
        }

        [Fact]
        public void AStepThatAlreadyNamesTheCommandIsNotPrefixedTwiceAndAnUnchangedTitleIsNotToldAgain()
        {
            var tooltip = new UndoAndRedoTooltip();
            var told = new List<string>();
            tooltip.PropertyChanged += (s, e) => told.Add(e.PropertyName);

            // A step that already starts with the command is not prefixed a second time.
            tooltip.UpdateUndoTooltipTitle("Undo Move");
            // The same title again raises no PropertyChanged, so each title is told once.
            tooltip.UpdateUndoTooltipTitle("Undo Move");
            tooltip.UpdateRedoTooltipTitle("Redo Move");
            Assert.Equal("Undo Move (Ctrl+Z)", tooltip.CurrentUndoTooltipTitle);
            Assert.Equal("Redo Move (Ctrl+Y)", tooltip.CurrentRedoTooltipTitle);
            Assert.Equal(new[] { "CurrentUndoTooltipTitle", "CurrentRedoTooltipTitle" }, told);

            Assert.Equal("Undo Move", tooltip.FormatUndoText("Undo Move"));
            // Text without the command gets it put in front, with the step in parentheses.
            Assert.Equal("Undo (Move)", tooltip.FormatUndoText("Move"));
        }
    }
}
