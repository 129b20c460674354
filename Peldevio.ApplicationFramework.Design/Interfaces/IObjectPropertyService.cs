namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IObjectPropertyService
    {
    }
}
