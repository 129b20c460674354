using System.Windows;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The design-time label: its text (or texts chosen by value), and how the text is laid out.</summary>
    public class Label : Control
    {
        /// <summary>
        /// Text defaults to an empty string, not null. Texts is typed object and defaults to null.
        /// </summary>
        public static readonly DependencyProperty TextProperty = Register("Text", typeof(string), string.Empty);
        public static readonly DependencyProperty TextsProperty = Register("Texts", typeof(object), null);
        public static readonly DependencyProperty MultiLineProperty = Register("MultiLine", typeof(bool), false);
        public static readonly DependencyProperty WordWrapProperty = Register("WordWrap", typeof(bool), false);
        public static readonly DependencyProperty AutoSizeProperty = Register("AutoSize", typeof(bool), false);
        /// <summary>
        /// Text, Texts and AutoStretchFont have no wrappers, so they are read and set with GetValue
        /// and SetValue.
        /// </summary>
        public static readonly DependencyProperty AutoStretchFontProperty = Register("AutoStretchFont", typeof(bool), false);

        public bool MultiLine { get { return (bool)GetValue(MultiLineProperty); } set { SetValue(MultiLineProperty, value); } }
        public bool WordWrap { get { return (bool)GetValue(WordWrapProperty); } set { SetValue(WordWrapProperty, value); } }
        public bool AutoSize { get { return (bool)GetValue(AutoSizeProperty); } set { SetValue(AutoSizeProperty, value); } }

        /// <summary>
        /// Each default must be of the registered type (false for bool, not 0), or the registration
        /// throws when the type is initialised.
        /// </summary>
        private static DependencyProperty Register(string name, System.Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(Label), new FrameworkPropertyMetadata(defaultValue));
        }
    }
}
