using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Blink
{
    /// <summary>
    /// The attached properties that make any screen element blink (on/off and the interval in milliseconds); the
    /// visibility that dynamics set is edited together with them.
    /// </summary>
    public class BlinkProperties : DependencyObject
    {
        public static readonly DependencyProperty IsBlinkEnabledProperty =
            DependencyProperty.RegisterAttached("IsBlinkEnabled", typeof(bool), typeof(BlinkProperties), new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty BlinkIntervalProperty =
            DependencyProperty.RegisterAttached("BlinkInterval", typeof(int), typeof(BlinkProperties), new FrameworkPropertyMetadata(500));

        public static readonly DependencyProperty VisibleDynamicsValueProperty = EnabledProperties.VisibleDynamicsValueProperty;

        public bool IsBlinkEnabled
        {
            get { return (bool)GetValue(IsBlinkEnabledProperty); }
            set { SetValue(IsBlinkEnabledProperty, value); }
        }
    }
}
