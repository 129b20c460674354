namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// A designer resource item identified by a read-only TextID.
    /// </summary>
    public interface ITextIDDesignerResourceItem : IDesignerResourceItem
    {
        uint TextID { get; }
    }
}
