namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>The output devices (printers ...) registered by the drivers.</summary>
    public interface IDeviceManagerServiceCF
    {
        /// <summary>The first registered output device of type T, or null.</summary>
        T GetOutputDevice<T>() where T : class;
    }
}
