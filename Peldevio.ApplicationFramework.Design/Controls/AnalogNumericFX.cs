using System.Windows;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The design-time analog numeric: the value it shows and edits, its prefix and suffix, and the limits it checks.</summary>
    public class AnalogNumericFX : Control
    {
        /// <summary>
        /// Value is typed object with a null default, so it holds whatever is assigned.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = Register("Value", typeof(object), null);
        public static readonly DependencyProperty PrefixProperty = Register("Prefix", typeof(string), string.Empty);
        public static readonly DependencyProperty SuffixProperty = Register("Suffix", typeof(string), string.Empty);
        public static readonly DependencyProperty AutoStretchFontProperty = Register("AutoStretchFont", typeof(bool), false);
        public static readonly DependencyProperty ValidateValueOnInputProperty = Register("ValidateValueOnInput", typeof(bool), false);
        public static readonly DependencyProperty ValidateValueOnDisplayProperty = Register("ValidateValueOnDisplay", typeof(bool), false);
        /// <summary>
        /// MinValue and MaxValue both default to 0.0; nothing here keeps MinValue at or below
        /// MaxValue.
        /// </summary>
        public static readonly DependencyProperty MinValueProperty = Register("MinValue", typeof(double), 0.0);
        public static readonly DependencyProperty MaxValueProperty = Register("MaxValue", typeof(double), 0.0);

        /// <summary>
        /// Each default must match its property type, or registration throws: 0.0 for a double, not
        /// 0.
        /// </summary>
        private static DependencyProperty Register(string name, System.Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(AnalogNumericFX), new FrameworkPropertyMetadata(defaultValue));
        }
    }
}
