namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface INavigationInfo
    {
    }
}
