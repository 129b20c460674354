namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IUndoManager
    {
        IParentUndoUnit OpenParentUndo(string undoDescription);
        void CloseParentUndo(IParentUndoUnit parentUndoUnit);
    }
}
