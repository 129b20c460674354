namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Declares no members; it can serve only to mark implementing types.
    /// </summary>
    public interface IAliasDataItemReferenceItem
    {
    }
}
