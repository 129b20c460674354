using Peldevio.ApplicationFramework.Interfaces;

namespace Core.Api.DataSource
{
    /// <summary>A tag's link to one controller (the data source container it is read from).</summary>
    public interface IDataItem
    {
        IDataSourceContainer DataSourceContainer { get; }
    }
}
