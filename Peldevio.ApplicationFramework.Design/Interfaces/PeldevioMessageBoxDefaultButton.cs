namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Button1 is the zero value, so it is the default.
    /// </summary>
    public enum PeldevioMessageBoxDefaultButton
    {
        Button1,
        Button2
    }
}
