using System;
using System.Collections.Generic;
using System.Drawing;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Controls.Undo;
using Peldevio.ApplicationFramework.Interfaces;
using Xunit;

namespace Peldevio.Tests.Controls002
{
    /// <summary>Undo units: undoing puts back what was captured and leaves a redo step holding what it replaced.</summary>
    public class UndoUnitTests : IDisposable
    {
        /// <summary>
        /// Removes the undo manager after each test, so the test without one really has none.
        /// </summary>
        public void Dispose()
        {
            ServiceContainerCF.RemoveService<IUndoManager>();
        }

        [Fact]
        public void UndoingScreenPropertiesRestoresThemAndRegistersTheRedo()
        {
            var undoStack = new UndoStack();
            ServiceContainerCF.AddService<IUndoManager>(undoStack);
            var screen = new Screen { ScreenTitle = "Main", ScreenSize = new Size(800, 480), PopupScreen = false, ScreenID = 1 };
            // The unit captures the screen's values when it is made. Every later change is what
            // Undo reverts.
            IUndoUnit unit = new UndoScreenProperties("Screen properties", screen);
            screen.ScreenTitle = "Alarms";
            screen.ScreenSize = new Size(320, 240);
            screen.PopupScreen = true;
            // A null id checks that the nullable ScreenID is captured and restored too.
            screen.ScreenID = null;

            // Undo puts back the captured values and registers a redo unit holding the values it
            // replaced.
            unit.Undo();
            Assert.Equal(("Main", new Size(800, 480), false, (ushort?)1), (screen.ScreenTitle, screen.ScreenSize, screen.PopupScreen, screen.ScreenID));

            // Exactly one unit is registered, carrying the description given to the original.
            IUndoUnit redo = Assert.Single(undoStack.Units);
            Assert.Equal("Screen properties", redo.UndoDescription);
            redo.Undo();
            // Undoing the redo unit brings back the changed values, including the null id.
            Assert.Equal(("Alarms", new Size(320, 240), true, (ushort?)null), (screen.ScreenTitle, screen.ScreenSize, screen.PopupScreen, screen.ScreenID));
        }

        [Fact]
        public void WithoutAnUndoServiceTheUndoStillHappens()
        {
            var screen = new Screen { ScreenTitle = "Main" };
            IUndoUnit unit = new UndoScreenProperties("Screen properties", screen);
            screen.ScreenTitle = "Alarms";
            // With no undo manager registered, Undo still restores the title and throws nothing.
            unit.Undo();
            Assert.Equal("Main", screen.ScreenTitle);
        }

        private sealed class Screen : IScreen
        {
            public string Name => "Screen1";
            public string ScreenTitle { get; set; }
            public ushort? ScreenID { get; set; }
            public Point ScreenPosition { get; set; }
            public Size ScreenSize { get; set; }
            public bool ModalScreen { get; set; }
            public bool PopupScreen { get; set; }
            public SecurityGroups SecurityGroups { get; set; }
            public ITemplateScreen TemplateScreen { get; set; }
        }

        /// <summary>The host's undo manager, which is its undo service too; it only keeps what is registered.</summary>
        private sealed class UndoStack : IUndoManager, IUndoService
        {
            public readonly List<IUndoUnit> Units = new List<IUndoUnit>();
            public void RegisterUndoUnit(IUndoUnit undoUnit) => Units.Add(undoUnit);
            public IUndoService ActiveUndoService => this;
            public string UndoDescription => null;
            public string RedoDescription => null;
            public bool IsUndoAvailable() => Units.Count > 0;
            public bool IsRedoAvailable() => false;
            /// <summary>
            /// These throw, so a test fails if an undo unit reaches them uncaught.
            /// </summary>
            public void Undo() => throw new NotSupportedException();
            public void Undo(int count) => throw new NotSupportedException();
            public IList<string> UndoDescriptions() => throw new NotSupportedException();
            public IParentUndoUnit OpenParentUndo(string undoDescription) => throw new NotSupportedException();
            public void CloseParentUndo(IParentUndoUnit parentUndoUnit) => throw new NotSupportedException();
        }
    }
}
