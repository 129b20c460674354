using System;
using System.Drawing.Design;
using System.Windows;
using Peldevio.ApplicationFramework.Common.Converters;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Controls
{
    /// <summary>
    /// A converter-aware ComboBox for enumerations.
    /// </summary>
    public class EnumComboBox : ImageTextComboBox
    {
        /// <summary>
        /// A bindable component for the <see cref="EnumType"/> property.
        /// </summary>
        public static readonly DependencyProperty EnumTypeProperty =
            DependencyProperty.Register("Type", typeof(Type), typeof(EnumComboBox),
                                        new UIPropertyMetadata(OnTypeChanged));

        private EnumDisplayNameConverter _converter;

        /// <summary>
        /// The type of the enumeration to display.
        /// </summary>
        public Type EnumType
        {
            get { return (Type)GetValue(EnumTypeProperty); }
            set { SetValue(EnumTypeProperty, value); }
        }

        /// <summary>
        /// The converter used to generate the display name for each item in the dropdown.
        /// </summary>
        public EnumDisplayNameConverter Converter
        {
            get { return _converter; }
            set
            {
                // Reassigning the same converter skips a redundant type push.
                if (_converter == value)
                    return;

                _converter = value;
                SetupConverter();
            }
        }

        /// <summary>
        /// Keeps the converter's type in step whenever EnumType changes, including through
        /// bindings.
        /// </summary>
        private static void OnTypeChanged(DependencyObject control, DependencyPropertyChangedEventArgs e)
        {
            ((EnumComboBox)control).SetupConverter();
        }

        /// <summary>
        /// This UI component is ready to be used.
        /// </summary>
        public override void EndInit()
        {
            // Applied before base initialisation completes, so a Converter and EnumType set in
            // markup in either order end up linked.
            SetupConverter();
            base.EndInit();
        }

        private void SetupConverter()
        {
            // Without a converter the type is only stored; assigning one later applies it.
            if (Converter == null)
                return;

            // Passes the current type, possibly null, so the converter names the values of the
            // same enumeration shown.
            Converter.Type = EnumType;
        }
    }
}
