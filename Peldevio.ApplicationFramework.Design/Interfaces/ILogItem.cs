namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ILogItem
    {
    }
}
