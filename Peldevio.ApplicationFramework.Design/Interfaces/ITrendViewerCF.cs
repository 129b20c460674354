namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ITrendViewerCF
    {
    }
}
