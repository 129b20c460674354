namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum Corner
    {
        TopLeft,
        BottomRight,
        /// <summary>The centre stays where it is.</summary>
        C
    }
}
