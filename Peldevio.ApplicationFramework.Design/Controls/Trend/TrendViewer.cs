using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Trend
{
    /// <summary>The design-time trend viewer: its curves, its value scale and the time span it shows.</summary>
    public class TrendViewer : Control, ITrendViewer
    {
        /// <summary>
        /// The defaults are a value scale of 0 to 100 and, from TrendViewerLogic, a ten-minute span
        /// ending now.
        /// </summary>
        public static readonly DependencyProperty ValueScaleMinimumProperty = Register("ValueScaleMinimum", typeof(double), 0.0);
        public static readonly DependencyProperty ValueScaleMaximumProperty = Register("ValueScaleMaximum", typeof(double), 100.0);
        public static readonly DependencyProperty TimeRangeProperty = Register("TimeRange", typeof(TimeSpan), TrendViewerLogic.DefaultTimeRange);
        public static readonly DependencyProperty TimeOffsetProperty = Register("TimeOffset", typeof(TimeSpan), TrendViewerLogic.DefaultTimeOffset);

        /// <summary>
        /// Created once and never replaced, so Curves always returns this same list; AddCurve and
        /// RemoveCurve change it in place.
        /// </summary>
        private readonly SortableBindingList<ICurve> m_Curves = new SortableBindingList<ICurve>();

        public SortableBindingList<ICurve> Curves
        {
            get { return m_Curves; }
        }


        public void AddCurve(ICurve curve)
        {
            m_Curves.Add(curve);
        }

        public void RemoveCurve(ICurve curve)
        {
            m_Curves.Remove(curve);
        }

        /// <summary>
        /// The default must be of the exact property type, e.g. 0.0 rather than 0 for a double, or
        /// WPF's registration throws.
        /// </summary>
        private static DependencyProperty Register(string name, Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(TrendViewer), new FrameworkPropertyMetadata(defaultValue));
        }
    }
}
