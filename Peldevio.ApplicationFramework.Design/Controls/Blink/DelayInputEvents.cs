using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Blink
{
    /// <summary>The attached property that dynamics set to delay the input events of a released screen element.</summary>
    public class DelayInputEvents : DependencyObject
    {
        public static readonly DependencyProperty ReleasedInputEventDelayDynamicProperty =
            DependencyProperty.RegisterAttached("ReleasedInputEventDelayDynamic", typeof(bool), typeof(DelayInputEvents), new FrameworkPropertyMetadata(false));

        public bool ReleasedInputEventDelayDynamic
        {
            get { return (bool)GetValue(ReleasedInputEventDelayDynamicProperty); }
            set { SetValue(ReleasedInputEventDelayDynamicProperty, value); }
        }
    }
}
