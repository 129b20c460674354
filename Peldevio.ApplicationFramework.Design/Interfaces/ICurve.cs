namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ICurve
    {
        /// <summary>
        /// Only the name is settable; DataSource is read-only and typed as object.
        /// </summary>
        string DataSourceName { get; set; }
        object DataSource { get; }
        string DisplayName { get; }
        double Thickness { get; }
    }
}
