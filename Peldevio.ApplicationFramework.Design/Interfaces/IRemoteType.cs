namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IRemoteType
    {
    }
}
