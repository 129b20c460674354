namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IGlobalDataItem
    {
    }
}
