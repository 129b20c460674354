namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>An output device that prints.</summary>
    public interface IPrinterDevice
    {
    }
}
