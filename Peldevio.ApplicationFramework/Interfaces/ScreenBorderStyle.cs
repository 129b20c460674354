namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>The border drawn around a screen (or, in the project settings, around the main window).</summary>
    public enum ScreenBorderStyle
    {
        None = 0,
        NoBorder = None,
        FixedSingle = 1,
        Fixed3D = 2,
        FixedDialog = 3,
        ThickSolid = 4,
        Block = 5,
        Floating = 6,
        Custom = 7,
        DropShadow = 8,
    }
}
