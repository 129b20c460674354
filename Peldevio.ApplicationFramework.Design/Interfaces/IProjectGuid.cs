namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IProjectGuid
    {
    }
}
