using System.Collections.Generic;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Runtime
{
    /// <summary>The output devices the drivers registered.</summary>
    public class DeviceManagerServiceCF : IDeviceManagerServiceCF
    {
        private readonly List<object> m_OutputDevices = new List<object>();

        public void RegisterOutputDevice(object device)
        {
            lock (m_OutputDevices)
                m_OutputDevices.Add(device);
        }

        public T GetOutputDevice<T>() where T : class
        {
            lock (m_OutputDevices)
                foreach (object device in m_OutputDevices)
                    if (device is T)
                        return (T)device;
            return null;
        }
    }
}
