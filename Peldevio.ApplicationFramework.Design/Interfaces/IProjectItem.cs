namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IProjectItem
    {
        string Name { get; }
    }
}
