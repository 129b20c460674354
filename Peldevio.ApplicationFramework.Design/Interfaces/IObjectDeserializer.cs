namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IObjectDeserializer
    {
    }
}
