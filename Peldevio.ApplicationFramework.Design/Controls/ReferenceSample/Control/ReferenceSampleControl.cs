using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.ReferenceSample.Control
{
    /// <summary>The reference sample control: a minimal screen control that carries a custom value.</summary>
    public class ReferenceSampleControl : System.Windows.Controls.Control
    {
        public static readonly DependencyProperty CustomValueProperty =
            DependencyProperty.Register("CustomValue", typeof(ReferenceSampleCustomValue), typeof(ReferenceSampleControl));

        public ReferenceSampleCustomValue CustomValue
        {
            get { return (ReferenceSampleCustomValue)GetValue(CustomValueProperty); }
            set { SetValue(CustomValueProperty, value); }
        }
    }
}
