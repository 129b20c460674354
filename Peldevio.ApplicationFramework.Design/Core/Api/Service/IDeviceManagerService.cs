namespace Core.Api.Service
{
    /// <summary>The project's output devices (printer ...).</summary>
    public interface IDeviceManagerService
    {
        T GetOutputDevice<T>() where T : class;
    }
}
