namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IScreenDataObject
    {
    }
}
