namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>
    /// Two values only; Horizontal is the default of a zero value.
    /// </summary>
    public enum OrientationCF
    {
        Horizontal,
        Vertical,
    }
}
