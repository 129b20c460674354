namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ILayoutObjectAdapter
    {
    }
}
