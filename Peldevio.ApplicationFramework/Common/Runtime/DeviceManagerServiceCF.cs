using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Runtime
{
    /// <summary>The output devices the drivers registered: this panel's drivers register none.</summary>
    public class DeviceManagerServiceCF : IDeviceManagerServiceCF
    {
        public T GetOutputDevice<T>() where T : class
        {
            return null;
        }
    }
}
