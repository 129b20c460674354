using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Chart
{
    /// <summary>The design-time chart: its type, its header and its series.</summary>
    public class ChartHost : Control, IChart
    {
        /// <summary>
        /// AffectsRender: changing the type redraws the chart; Line by default.
        /// </summary>
        public static readonly DependencyProperty ChartTypeProperty =
            DependencyProperty.Register("ChartType", typeof(ChartType), typeof(ChartHost), new FrameworkPropertyMetadata(ChartType.Line, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(string), typeof(ChartHost));

        /// <summary>
        /// One list behind both views: Series filters it, IChart.Series exposes it whole.
        /// </summary>
        private readonly SeriesList m_Series = new SeriesList();

        public ChartType ChartType
        {
            get { return (ChartType)GetValue(ChartTypeProperty); }
            set { SetValue(ChartTypeProperty, value); }
        }

        [Localizable(true)]
        public string Header
        {
            get { return (string)GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        /// <summary>The chart's series.</summary>
        public IEnumerable<Series> Series
        {
            // OfType skips items of other ISeries types and is evaluated anew on each enumeration,
            // so it always reflects the list's current contents.
            get { return m_Series.OfType<Series>(); }
        }

        ISeriesList IChart.Series
        {
            get { return m_Series; }
        }

        /// <summary>
        /// Boxed as object for the IChart contract.
        /// </summary>
        object IChart.ChartType
        {
            get { return ChartType; }
        }
    }
}
