using System.Windows;
using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>The design-time circular gauge: its arc, needle and the low/medium/high regions of its scale.</summary>
    public class CircularMeter : Meter
    {
        /// <summary>
        /// Both angles default to 0.0.
        /// </summary>
        public static readonly DependencyProperty StartAngleProperty = Register("StartAngle", typeof(double), 0.0);
        public static readonly DependencyProperty EndAngleProperty = Register("EndAngle", typeof(double), 0.0);
        /// <summary>
        /// Clockwise by default.
        /// </summary>
        public static readonly DependencyProperty ClockwiseProperty = Register("Clockwise", typeof(bool), true);
        public static readonly DependencyProperty ScaleTextRotationProperty = Register("ScaleTextRotation", typeof(TickRotation), TickRotation.None);
        public static readonly DependencyProperty MeterAppearanceProperty = Register("MeterAppearance", typeof(string), null);
        public static readonly DependencyProperty NeedleAnimationProperty = Register("NeedleAnimation", typeof(bool), false);
        public static readonly DependencyProperty NeedleOscillationsProperty = Register("NeedleOscillations", typeof(bool), false);
        /// <summary>
        /// NeedleAppearance alone has a non-null string default, "Autocolor".
        /// </summary>
        public static readonly DependencyProperty NeedleAppearanceProperty = Register("NeedleAppearance", typeof(string), "Autocolor");
        /// <summary>
        /// Each region has its own minimum, maximum and brush, defaulting to 0.0, 0.0 and null;
        /// nothing here keeps minimum at or below maximum, or the regions inside Minimum to
        /// Maximum.
        /// </summary>
        public static readonly DependencyProperty LowRegionMinimumProperty = Register("LowRegionMinimum", typeof(double), 0.0);
        public static readonly DependencyProperty LowRegionMaximumProperty = Register("LowRegionMaximum", typeof(double), 0.0);
        public static readonly DependencyProperty LowRegionColorProperty = Register("LowRegionColor", typeof(Brush), null);
        public static readonly DependencyProperty MediumRegionMinimumProperty = Register("MediumRegionMinimum", typeof(double), 0.0);
        public static readonly DependencyProperty MediumRegionMaximumProperty = Register("MediumRegionMaximum", typeof(double), 0.0);
        public static readonly DependencyProperty MediumRegionColorProperty = Register("MediumRegionColor", typeof(Brush), null);
        public static readonly DependencyProperty HighRegionMinimumProperty = Register("HighRegionMinimum", typeof(double), 0.0);
        public static readonly DependencyProperty HighRegionMaximumProperty = Register("HighRegionMaximum", typeof(double), 0.0);
        public static readonly DependencyProperty HighRegionColorProperty = Register("HighRegionColor", typeof(Brush), null);

        /// <summary>
        /// Defaults must match their types: 0.0 for a double, TickRotation.None for a TickRotation;
        /// a mismatch such as 0 for a double throws at registration.
        /// </summary>
        private static DependencyProperty Register(string name, System.Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(CircularMeter), new FrameworkPropertyMetadata(defaultValue));
        }
    }
}
