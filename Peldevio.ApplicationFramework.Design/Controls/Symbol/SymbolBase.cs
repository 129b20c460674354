using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Symbol
{
    /// <summary>
    /// The design-time base of the controls that show a symbol (an image of the project's symbol library, found by
    /// its name). Refresh loads the image; its pixel size is the symbol's size, and ResetSize gives the control that
    /// size. The image is drawn stretched over the control, or at its own size.
    /// </summary>
    public abstract class SymbolBase : Control, ISymbol
    {
        public static readonly DependencyProperty SymbolNameProperty =
            DependencyProperty.Register("SymbolName", typeof(string), typeof(SymbolBase), new FrameworkPropertyMetadata(null, OnSymbolNameChanged));

        public static readonly DependencyProperty StretchProperty =
            DependencyProperty.Register("Stretch", typeof(bool), typeof(SymbolBase), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty TransparentProperty =
            DependencyProperty.Register("Transparent", typeof(bool), typeof(SymbolBase), new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty SymbolWidthProperty =
            DependencyProperty.Register("SymbolWidth", typeof(double), typeof(SymbolBase), new FrameworkPropertyMetadata(double.NaN));

        public static readonly DependencyProperty SymbolHeightProperty =
            DependencyProperty.Register("SymbolHeight", typeof(double), typeof(SymbolBase), new FrameworkPropertyMetadata(double.NaN));

        private ImageSource m_Image;

        public string SymbolName
        {
            get { return (string)GetValue(SymbolNameProperty); }
            set { SetValue(SymbolNameProperty, value); }
        }

        public bool Stretch
        {
            get { return (bool)GetValue(StretchProperty); }
            set { SetValue(StretchProperty, value); }
        }

        public bool Transparent
        {
            get { return (bool)GetValue(TransparentProperty); }
            set { SetValue(TransparentProperty, value); }
        }

        /// <summary>The width of the symbol's image (NaN while there is none).</summary>
        public double SymbolWidth
        {
            get { return (double)GetValue(SymbolWidthProperty); }
            set { SetValue(SymbolWidthProperty, value); }
        }

        public double SymbolHeight
        {
            get { return (double)GetValue(SymbolHeightProperty); }
            set { SetValue(SymbolHeightProperty, value); }
        }

        /// <summary>Gives the control the size of its symbol (an automatic size while it has none).</summary>
        public void ResetSize()
        {
            Width = SymbolWidth;
            Height = SymbolHeight;
        }

        /// <summary>Loads the named symbol's image again and takes its size.</summary>
        public virtual void Refresh()
        {
            m_Image = LoadImage(SymbolName);
            SymbolWidth = m_Image == null ? double.NaN : ((BitmapSource)m_Image).PixelWidth;
            SymbolHeight = m_Image == null ? double.NaN : ((BitmapSource)m_Image).PixelHeight;
            InvalidateVisual();
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            if (m_Image == null)
                return;
            Size size = Stretch ? RenderSize : new Size(SymbolWidth, SymbolHeight);
            drawingContext.DrawImage(m_Image, new Rect(size));
        }

        private ImageSource LoadImage(string symbolName)
        {
            if (string.IsNullOrEmpty(symbolName))
                return null;
            ISymbolServiceIde symbols = this.GetServiceSafe<ISymbolServiceIde>() ?? ServiceContainerCF.GetServiceSafe<ISymbolServiceIde>();
            string fileName = symbols == null ? null : symbols.GetFileName(symbolName);
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
                return null;
            BitmapImage image = new BitmapImage();
            image.BeginInit();
            image.CacheOption = BitmapCacheOption.OnLoad;
            image.UriSource = new Uri(fileName, UriKind.Absolute);
            image.EndInit();
            image.Freeze();
            return image;
        }

        private static void OnSymbolNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((SymbolBase)d).Refresh();
        }
    }
}
