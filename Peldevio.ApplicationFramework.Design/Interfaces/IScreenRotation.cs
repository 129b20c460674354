namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IScreenRotation
    {
    }
}
