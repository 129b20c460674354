using System.Windows;

namespace Core.Controls.Api.Configuration
{
    /// <summary>Holds a copied binding: its Value property is bound the way the copied property was.</summary>
    public class PropertyBindingDataObject : FrameworkElement
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(nameof(Value), typeof(object), typeof(PropertyBindingDataObject));

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }
    }
}
