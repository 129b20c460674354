using System.Windows;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.Media
{
    /// <summary>The design-time media player; it may play its media from the panel's external memory card.</summary>
    public class MediaPlayer : Control
    {
        public static readonly DependencyProperty UseExternalCFcardAsSourceProperty =
            DependencyProperty.Register("UseExternalCFcardAsSource", typeof(bool), typeof(MediaPlayer), new FrameworkPropertyMetadata(false));

        public bool UseExternalCFcardAsSource
        {
            get { return (bool)GetValue(UseExternalCFcardAsSourceProperty); }
            set { SetValue(UseExternalCFcardAsSourceProperty, value); }
        }
    }
}
