namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ISelection
    {
    }
}
