using System.Windows;

namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The design-time button: its texts and pictures (one symbol, or several chosen by value) and their layout.</summary>
    public class Button : Symbol.Symbol
    {
        /// <summary>
        /// Texts is typed object with a null default, so it holds whatever is assigned.
        /// </summary>
        public static readonly DependencyProperty TextsProperty = Register("Texts", typeof(object), null);
        public static readonly DependencyProperty TextValueProperty = Register("TextValue", typeof(string), null);
        public static readonly DependencyProperty ButtonAppearanceProperty = Register("ButtonAppearance", typeof(string), null);
        /// <summary>
        /// Images are centred both ways unless set otherwise.
        /// </summary>
        public static readonly DependencyProperty ImageHorizontalAlignmentProperty = Register("ImageHorizontalAlignment", typeof(HorizontalAlignment), HorizontalAlignment.Center);
        public static readonly DependencyProperty ImageVerticalAlignmentProperty = Register("ImageVerticalAlignment", typeof(VerticalAlignment), VerticalAlignment.Center);
        public static readonly DependencyProperty MultiPictureProperty = Register("MultiPicture", typeof(bool), false);
        public static readonly DependencyProperty MultiLineProperty = Register("MultiLine", typeof(bool), false);
        public static readonly DependencyProperty WordWrapProperty = Register("WordWrap", typeof(bool), false);

        /// <summary>
        /// Only the three flags have CLR wrappers; the other properties of this class are read and
        /// written through GetValue and SetValue.
        /// </summary>
        public bool MultiPicture { get { return (bool)GetValue(MultiPictureProperty); } set { SetValue(MultiPictureProperty, value); } }
        public bool MultiLine { get { return (bool)GetValue(MultiLineProperty); } set { SetValue(MultiLineProperty, value); } }
        public bool WordWrap { get { return (bool)GetValue(WordWrapProperty); } set { SetValue(WordWrapProperty, value); } }

        /// <summary>
        /// Owner is Button, so these are separate from same-named properties of other controls;
        /// each default must match its type or registration throws.
        /// </summary>
        private static DependencyProperty Register(string name, System.Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(Button), new FrameworkPropertyMetadata(defaultValue));
        }
    }
}
