namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IInformationProgressService
    {
    }
}
