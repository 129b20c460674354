namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum ComPort
    {
        COM1 = 1,
        COM2 = 2,
    }
}
