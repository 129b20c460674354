namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ISupportOnActionViewModel
    {
    }
}
