namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IProjectItemFinder
    {
    }
}
