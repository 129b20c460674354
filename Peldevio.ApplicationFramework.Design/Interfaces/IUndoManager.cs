namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Close each parent undo by passing back the unit that OpenParentUndo returned.
    /// </summary>
    public interface IUndoManager
    {
        IUndoService ActiveUndoService { get; }
        IParentUndoUnit OpenParentUndo(string undoDescription);
        void CloseParentUndo(IParentUndoUnit parentUndoUnit);
    }
}
