namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface INavigationInfoContainer
    {
    }
}
