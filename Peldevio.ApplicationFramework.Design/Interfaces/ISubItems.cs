namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Marker interface with no members; name services take it as the scope for uniqueness.
    /// </summary>
    public interface ISubItems
    {
    }
}
