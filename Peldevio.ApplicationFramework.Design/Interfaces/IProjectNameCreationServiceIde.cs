namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IProjectNameCreationServiceIde
    {
    }
}
