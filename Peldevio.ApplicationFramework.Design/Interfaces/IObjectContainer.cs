namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IObjectContainer
    {
    }
}
