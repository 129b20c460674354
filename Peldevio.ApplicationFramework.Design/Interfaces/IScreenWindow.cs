namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>Marks the window of a screen, as opposed to an object placed on it.</summary>
    public interface IScreenWindow
    {
    }
}
