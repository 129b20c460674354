namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// A resource whose current value is untyped and writable.
    /// </summary>
    public interface IResourceItem
    {
        object CurrentValue { get; set; }
    }
}
