namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// A single undoable action with a description, settable so it can be renamed.
    /// </summary>
    public interface IUndoUnit
    {
        string UndoDescription { get; set; }
        void Undo();
        bool Merge(IUndoUnit undoUnit);
        bool ShouldBeAddedToUndoStack(IUndoUnit previousUndoUnit);
    }
}
