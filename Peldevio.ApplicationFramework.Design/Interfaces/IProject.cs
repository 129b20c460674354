namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IProject
    {
    }
}
