namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Screen is the zero value, so it is the default.
    /// </summary>
    public enum RenderModes
    {
        Screen,
        Edit,
        Foreground
    }
}
