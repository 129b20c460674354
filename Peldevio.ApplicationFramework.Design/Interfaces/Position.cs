namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum Position
    {
        Left,
        Top,
        Right,
        Bottom
    }
}
