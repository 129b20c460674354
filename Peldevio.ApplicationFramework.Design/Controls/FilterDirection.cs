namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The direction button that was clicked (up, down, to top, to bottom).</summary>
    public enum FilterDirection
    {
        Up,
        Down,
        ToTop,
        ToBottom
    }
}
