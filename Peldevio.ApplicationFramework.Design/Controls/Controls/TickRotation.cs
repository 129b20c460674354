namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>How the scale texts of a circular meter are turned.</summary>
    public enum TickRotation
    {
        None
    }
}
