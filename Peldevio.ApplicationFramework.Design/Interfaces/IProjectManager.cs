namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IProjectManager
    {
    }
}
