namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IObject
    {
    }
}
