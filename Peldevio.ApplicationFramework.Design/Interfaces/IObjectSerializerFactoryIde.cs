namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IObjectSerializerFactoryIde
    {
    }
}
