namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Only two positions; Left is the zero value and the default.
    /// </summary>
    public enum Position
    {
        Left,
        Bottom
    }
}
