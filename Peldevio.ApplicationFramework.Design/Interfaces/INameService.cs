namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface INameService
    {
    }
}
