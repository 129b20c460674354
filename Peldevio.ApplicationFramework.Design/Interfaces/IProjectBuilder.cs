namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IProjectBuilder
    {
    }
}
