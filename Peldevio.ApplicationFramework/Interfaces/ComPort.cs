namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum ComPort
    {
        /// <summary>
        /// The numbers match the port names; 0, the default, names no port.
        /// </summary>
        COM1 = 1,
        COM2 = 2,
        COM3 = 3,
        COM4 = 4,
        COM5 = 5,
        COM6 = 6,
    }
}
