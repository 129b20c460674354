using System.Windows;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>The design-time base of the straight gauges (linear meter, slider); their orientation is their appearance.</summary>
    public abstract class LinearMeterBase : Meter
    {
        public static readonly DependencyProperty OrientationProperty =
            DependencyProperty.Register("Orientation", typeof(Orientation), typeof(LinearMeterBase), new FrameworkPropertyMetadata(Orientation.Vertical));

        public Orientation Orientation
        {
            get { return (Orientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }
    }
}
