namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IGlobalDataItemBase
    {
    }
}
