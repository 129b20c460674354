namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// One rotation choice: its index, its angle, and whether it is landscape.
    /// </summary>
    public interface IScreenRotation
    {
        int Index { get; }
        int Angle { get; }
        bool IsLandscape { get; }
    }
}
