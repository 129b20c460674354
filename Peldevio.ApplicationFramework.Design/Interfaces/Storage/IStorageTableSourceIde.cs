namespace Peldevio.ApplicationFramework.Interfaces.Storage
{
    public interface IStorageTableSourceIde
    {
    }
}
