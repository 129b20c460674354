namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IUndoService
    {
    }
}
