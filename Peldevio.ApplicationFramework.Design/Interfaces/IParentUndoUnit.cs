namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Groups undo units into one step; being an IUndoUnit itself, groups can nest.
    /// </summary>
    public interface IParentUndoUnit : IUndoUnit
    {
        int UndoUnitCount { get; }
        void Close();
        void Close(bool commit);
    }
}
