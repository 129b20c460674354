namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// ApplySort takes no arguments, so the sort key comes from SortPropertyName.
    /// </summary>
    public interface ISortableBindingList
    {
        string SortPropertyName { get; set; }
        void ApplySort();
    }
}
