namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDataItemBase
    {
        /// <summary>A data item (tag) of a data source container.</summary>
        string Name { get; }
    }
}
