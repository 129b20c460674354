using System.Windows;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>The design-time base of the gauges: the scale from Minimum to Maximum and its tick counts.</summary>
    public abstract class Meter : RenderableControl, IMeter
    {
        /// <summary>
        /// The scale defaults to 0 to 100; nothing here keeps Minimum below Maximum.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register("Minimum", typeof(double), typeof(Meter), new FrameworkPropertyMetadata(0.0));

        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register("Maximum", typeof(double), typeof(Meter), new FrameworkPropertyMetadata(100.0));

        /// <summary>
        /// Tick counts default to 0; without a validate callback any int, negative included, is
        /// stored.
        /// </summary>
        public static readonly DependencyProperty MajorTickCountProperty =
            DependencyProperty.Register("MajorTickCount", typeof(int), typeof(Meter), new FrameworkPropertyMetadata(0));

        public static readonly DependencyProperty MinorTickCountProperty =
            DependencyProperty.Register("MinorTickCount", typeof(int), typeof(Meter), new FrameworkPropertyMetadata(0));

        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public double Maximum
        {
            get { return (double)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public int MajorTickCount
        {
            get { return (int)GetValue(MajorTickCountProperty); }
            set { SetValue(MajorTickCountProperty, value); }
        }

        public int MinorTickCount
        {
            get { return (int)GetValue(MinorTickCountProperty); }
            set { SetValue(MinorTickCountProperty, value); }
        }
    }
}
