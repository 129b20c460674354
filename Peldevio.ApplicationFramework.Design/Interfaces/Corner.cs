namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum Corner
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        /// <summary>The centre stays where it is.</summary>
        C
    }
}
