namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IObjectSerializer
    {
    }
}
