namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IGroupItem
    {
    }
}
