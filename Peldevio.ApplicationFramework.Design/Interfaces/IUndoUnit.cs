namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IUndoUnit
    {
    }
}
