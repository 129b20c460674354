namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IUndoManager
    {
    }
}
