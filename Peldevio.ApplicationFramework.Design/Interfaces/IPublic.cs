namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IPublic
    {
    }
}
