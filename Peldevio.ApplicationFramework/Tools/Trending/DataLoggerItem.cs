namespace Peldevio.ApplicationFramework.Tools.Trending
{
    /// <summary>A data item a data logger logs: the column Name, filled from the data item DataSourceName ("Tags.X").</summary>
    public class DataLoggerItem
    {
        public string Name { get; set; }

        public string DataSourceName { get; set; }
    }
}
