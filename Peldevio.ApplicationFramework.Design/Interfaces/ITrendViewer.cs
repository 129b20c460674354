namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ITrendViewer
    {
    }
}
