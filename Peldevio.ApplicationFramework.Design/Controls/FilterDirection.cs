namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The direction button that was clicked (up).</summary>
    public enum FilterDirection
    {
        Up
    }
}
