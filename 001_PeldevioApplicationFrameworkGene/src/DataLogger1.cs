namespace Peldevio.ApplicationFramework.Generated
{
    using Peldevio.ApplicationFramework.Tools.Trending;

    /// <summary>
    /// Logs the two trended values (Trend_Display's curves) once a second into the table DataLogger1 of Database.sdf,
    /// from Logo_Screen's first opening on (Start). Trend_Display exports this table to USB.
    /// </summary>
    public class DataLogger1 : Peldevio.ApplicationFramework.Tools.Trending.DataLogger
    {
        public DataLogger1()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.DatabaseName = "Database.sdf";
            this.TableName = "DataLogger1";
            this.LogInterval = 1000;
            this.MaximumRows = 100000;
            this.LogItems.Add(new DataLoggerItem() { Name = "Trend_BaseRegister1", DataSourceName = "Tags.Trend_BaseRegister1" });
            this.LogItems.Add(new DataLoggerItem() { Name = "Trend_BaseRegister2", DataSourceName = "Tags.Trend_BaseRegister2" });
        }
    }
}
