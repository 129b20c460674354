namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ITrendViewerCanvas
    {
    }
}
