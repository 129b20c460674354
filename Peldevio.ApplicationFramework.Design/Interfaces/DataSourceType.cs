namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum DataSourceType
    {
        /// <summary>What a data source container is.</summary>
        Controller
    }
}
