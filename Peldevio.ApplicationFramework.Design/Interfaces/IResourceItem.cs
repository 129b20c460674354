namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IResourceItem
    {
    }
}
