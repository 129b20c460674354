namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IOpcItem
    {
    }
}
