using Peldevio.ApplicationFramework.Controls.OpcClient.Bindings;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Trend
{
    /// <summary>A curve of a trend viewer: the data item it draws, its name and line thickness.</summary>
    public class Curve : ICurve
    {
        public Curve()
        {
            Thickness = 1;
        }

        public string DisplayName { get; set; }

        public string DataSourceName { get; set; }

        /// <summary>The data item the curve draws, as a binding source (null while none is named).</summary>
        public object DataSource
        {
            get { return string.IsNullOrEmpty(DataSourceName) ? null : DataItemBindingSourceDescription.Create(DataSourceName); }
        }

        public double Thickness { get; set; }
    }
}
