using System;
using System.Windows;
using Peldevio.ApplicationFramework.Interfaces;

namespace Core.Api.Service
{
    /// <summary>The undo service of a screen designer: it records property changes of the screen's elements.</summary>
    public interface IScreenUndoService : IUndoService
    {
        event EventHandler<UndoEventArgs> AfterUndo;

        /// <summary>Records the current value of the property on the selected elements, before it changes.</summary>
        void CreatePropertyUndoUnit(string propertyName, string undoDescription);

        void CreatePropertyUndoUnit(FrameworkElement element, string propertyName, string undoDescription);
    }
}
