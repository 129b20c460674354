namespace Peldevio.ApplicationFramework.Interfaces.Storage
{
    /// <summary>
    /// Whether a table was added or removed.
    /// </summary>
    public enum TableChangeEnum
    {
        Add,
        Remove
    }
}
