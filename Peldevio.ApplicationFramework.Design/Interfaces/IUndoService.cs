using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Undo and redo of recorded units; each OpenParentUndo is closed by CloseParentUndo with the
    /// returned unit.
    /// </summary>
    public interface IUndoService
    {
        string UndoDescription { get; }
        string RedoDescription { get; }
        bool IsUndoAvailable();
        bool IsRedoAvailable();
        void Undo();
        /// <summary>Undoes the last count actions.</summary>
        void Undo(int count);
        IList<string> UndoDescriptions();
        void RegisterUndoUnit(IUndoUnit undoUnit);
        IParentUndoUnit OpenParentUndo(string undoDescription);
        void CloseParentUndo(IParentUndoUnit parentUndoUnit);
    }
}
