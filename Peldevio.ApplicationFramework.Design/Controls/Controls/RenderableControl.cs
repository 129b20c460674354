using System.Windows;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>The design-time base of the drawn screen controls: whether the background and the scale are shown.</summary>
    public class RenderableControl : Control
    {
        /// <summary>
        /// Both properties are typed as Visibility and default to Visible. Each registered name
        /// must match its CLR property, because XAML and bindings go through the dependency
        /// property.
        /// </summary>
        public static readonly DependencyProperty TransparentProperty =
            DependencyProperty.Register("Transparent", typeof(Visibility), typeof(RenderableControl), new FrameworkPropertyMetadata(Visibility.Visible));

        public static readonly DependencyProperty ScaleVisibleProperty =
            DependencyProperty.Register("ScaleVisible", typeof(Visibility), typeof(RenderableControl), new FrameworkPropertyMetadata(Visibility.Visible));

        /// <summary>
        /// The wrappers only forward to GetValue and SetValue. WPF skips them when setting from
        /// XAML, so logic added here would not always run.
        /// </summary>
        public Visibility Transparent
        {
            get { return (Visibility)GetValue(TransparentProperty); }
            set { SetValue(TransparentProperty, value); }
        }

        public Visibility ScaleVisible
        {
            get { return (Visibility)GetValue(ScaleVisibleProperty); }
            set { SetValue(ScaleVisibleProperty, value); }
        }
    }
}
