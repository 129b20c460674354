using System.Windows;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.PdfViewer
{
    /// <summary>The design-time PDF viewer; it may show documents from the panel's external memory card.</summary>
    public class PdfViewerControl : Control
    {
        public static readonly DependencyProperty UseExternalCFcardAsSourceProperty =
            DependencyProperty.Register("UseExternalCFcardAsSource", typeof(bool), typeof(PdfViewerControl), new FrameworkPropertyMetadata(false));

        public bool UseExternalCFcardAsSource
        {
            get { return (bool)GetValue(UseExternalCFcardAsSourceProperty); }
            set { SetValue(UseExternalCFcardAsSourceProperty, value); }
        }
    }
}
