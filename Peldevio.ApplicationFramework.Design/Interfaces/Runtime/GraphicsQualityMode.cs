namespace Peldevio.ApplicationFramework.Interfaces.Runtime
{
    /// <summary>
    /// Classic is the zero value, so it is the default.
    /// </summary>
    public enum GraphicsQualityMode
    {
        Classic,
        Modern
    }
}
