namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// The mode a serial port runs in.
    /// </summary>
    public enum PortMode
    {
        RS232,
        RS485_Half_Duplex,
        SerialMode,
    }
}
