using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Blink
{
    /// <summary>The attached property that dynamics set to show or hide any screen element.</summary>
    public class EnabledProperties : DependencyObject
    {
        public static readonly DependencyProperty VisibleDynamicsValueProperty =
            DependencyProperty.RegisterAttached("VisibleDynamicsValue", typeof(bool), typeof(EnabledProperties), new FrameworkPropertyMetadata(true));

        public bool VisibleDynamicsValue
        {
            get { return (bool)GetValue(VisibleDynamicsValueProperty); }
            set { SetValue(VisibleDynamicsValueProperty, value); }
        }
    }
}
