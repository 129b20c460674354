namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IScreen
    {
    }
}
