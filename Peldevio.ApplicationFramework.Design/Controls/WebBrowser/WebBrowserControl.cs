using System.Windows;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.WebBrowser
{
    /// <summary>The design-time web browser; it may show pages from the panel's external memory card.</summary>
    public class WebBrowserControl : Control
    {
        public static readonly DependencyProperty UseExternalCFcardAsSourceProperty =
            DependencyProperty.Register("UseExternalCFcardAsSource", typeof(bool), typeof(WebBrowserControl), new FrameworkPropertyMetadata(false));

        public bool UseExternalCFcardAsSource
        {
            get { return (bool)GetValue(UseExternalCFcardAsSourceProperty); }
            set { SetValue(UseExternalCFcardAsSourceProperty, value); }
        }
    }
}
