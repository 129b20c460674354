namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ICustomComparer
    {
    }
}
