namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface INameCreationService
    {
    }
}
