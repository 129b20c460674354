namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Where an exported file goes; each value is a folder set in the program's settings.
    /// </summary>
    public enum FileDirectory
    {
        USB
    }
}
