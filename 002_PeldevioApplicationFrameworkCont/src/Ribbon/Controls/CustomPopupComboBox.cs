/*
 * Extends the focus-tolerant combo box with dependency properties for arbitrary popup content,
 * explicit drop-down width and height, and a return-key flag, and lifts the inherited drop-down
 * height limit. The static constructor registers every property before any instance exists and
 * points the default style key at this type, so the control's template comes from a style keyed to
 * CustomPopupComboBox. No code here reads these values; the CLR wrappers only get and set them for
 * styles and bindings to use.
 */
namespace Peldevio.ApplicationFramework.Controls.Ribbon.Controls
{
    using System.Windows;
    using System.Windows.Controls;

    public class CustomPopupComboBox : ComboBoxIgnoringKeyboardFocus
    {
        public static readonly DependencyProperty AcceptsReturnProperty;
        public static readonly DependencyProperty PopupContentProperty;
        public static readonly DependencyProperty DropDownWidthProperty;
        public static readonly DependencyProperty DropDownHeightProperty;

        static CustomPopupComboBox()
        {
            CustomPopupComboBox.PopupContentProperty = DependencyProperty.Register(nameof (PopupContent), typeof(object), typeof(CustomPopupComboBox));
            // Width and height both default to 0.0, and no validation or coercion callback is
            // registered, so any double is stored as given.
            CustomPopupComboBox.DropDownWidthProperty = DependencyProperty.Register(nameof (DropDownWidth), typeof(double), typeof(CustomPopupComboBox), new PropertyMetadata(0.0));
            // AcceptsReturn defaults to false for every instance until set.
            CustomPopupComboBox.AcceptsReturnProperty = DependencyProperty.Register(nameof (AcceptsReturn), typeof(bool), typeof(CustomPopupComboBox), new UIPropertyMetadata(false));
            // Overriding MaxDropDownHeight to positive infinity removes the inherited cap on
            // drop-down height for this type and its subclasses, unless a style or local value
            // sets one.
            ComboBox.MaxDropDownHeightProperty.OverrideMetadata(typeof(CustomPopupComboBox), new FrameworkPropertyMetadata(double.PositiveInfinity));
            CustomPopupComboBox.DropDownHeightProperty = DependencyProperty.Register(nameof (DropDownHeight), typeof(double), typeof(CustomPopupComboBox), new PropertyMetadata(0.0));
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CustomPopupComboBox), new FrameworkPropertyMetadata(typeof(CustomPopupComboBox)));
        }

        public bool AcceptsReturn
        {
            get => (bool) this.GetValue(CustomPopupComboBox.AcceptsReturnProperty);
            set => this.SetValue(CustomPopupComboBox.AcceptsReturnProperty, value);
        }

        /// <summary>
        /// Registered with no default metadata, so it starts as null and can hold any element or
        /// data object.
        /// </summary>
        public object PopupContent
        {
            get => this.GetValue(CustomPopupComboBox.PopupContentProperty);
            set => this.SetValue(CustomPopupComboBox.PopupContentProperty, value);
        }

        public double DropDownWidth
        {
            get => (double) this.GetValue(CustomPopupComboBox.DropDownWidthProperty);
            set => this.SetValue(CustomPopupComboBox.DropDownWidthProperty, value);
        }

        public double DropDownHeight
        {
            get => (double) this.GetValue(CustomPopupComboBox.DropDownHeightProperty);
            set => this.SetValue(CustomPopupComboBox.DropDownHeightProperty, value);
        }
    }
}
