using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using DrawingBitmap = System.Drawing.Bitmap;
using DrawingImage = System.Drawing.Image;

namespace Peldevio.ApplicationFramework.Common.Graphics
{
    /// <summary>Makes, converts and stores the pictures of the designer: previews of elements, thumbnails, files.</summary>
    public class BitmapHelper
    {
        private const double Dpi = 96;
        private static readonly string[] m_SupportedExtensions = { ".bmp", ".jpg", ".jpeg", ".png", ".gif", ".tif", ".tiff", ".ico" };

        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        /// <summary>The screen rectangle of a native window.</summary>
        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool GetWindowRect(IntPtr hWnd, ref RECT lpRect);

        /// <summary>True for the extension (with its dot, any case) of a picture file that can be loaded.</summary>
        public bool IsExtensionSupported(string extension)
        {
            return m_SupportedExtensions.Contains((extension ?? string.Empty).ToLowerInvariant());
        }

        /// <summary>A picture file loaded completely (the file is not kept open).</summary>
        public BitmapSource CreateBitmapSource(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
                return CreateBitmapSourceFromStream(stream, BitmapCacheOption.OnLoad);
        }

        public static BitmapSource CreateBitmapSourceFromStream(Stream stream, BitmapCacheOption cacheOption)
        {
            BitmapImage image = new BitmapImage();
            image.BeginInit();
            image.CacheOption = cacheOption;
            image.StreamSource = stream;
            image.EndInit();
            if (image.CanFreeze)
                image.Freeze();
            return image;
        }

        /// <summary>A picture of the visual, scaled to fill width x height pixels.</summary>
        public BitmapSource CreateBitmapSourceUsingVisualBrush(Visual visual, int width, int height)
        {
            DrawingVisual drawing = new DrawingVisual();
            using (DrawingContext context = drawing.RenderOpen())
                context.DrawRectangle(new VisualBrush(visual) { Stretch = Stretch.Uniform }, null, new Rect(0, 0, width, height));
            RenderTargetBitmap bitmap = new RenderTargetBitmap(width, height, Dpi, Dpi, PixelFormats.Pbgra32);
            bitmap.Render(drawing);
            bitmap.Freeze();
            return bitmap;
        }

        /// <summary>A picture of the element at its rendered size (measured first if it has none).</summary>
        public BitmapSource CreateBitmapSourceFromFrameworkElement(FrameworkElement element)
        {
            if (element.ActualWidth <= 0 || element.ActualHeight <= 0)
            {
                element.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                element.Arrange(new Rect(element.DesiredSize));
            }
            int width = Math.Max(1, (int)Math.Ceiling(element.ActualWidth));
            int height = Math.Max(1, (int)Math.Ceiling(element.ActualHeight));
            RenderTargetBitmap bitmap = new RenderTargetBitmap(width, height, Dpi, Dpi, PixelFormats.Pbgra32);
            bitmap.Render(element);
            bitmap.Freeze();
            return bitmap;
        }

        public void SaveBitmapSourceToFile(BitmapSource source, BitmapEncoder encoder, string fileName)
        {
            encoder.Frames.Add(BitmapFrame.Create(source));
            using (FileStream stream = File.Create(fileName))
                encoder.Save(stream);
        }

        /// <summary>Writes the picture to the stream as PNG.</summary>
        public void WriteImageToStream(Stream stream, BitmapSource source)
        {
            PngBitmapEncoder encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(source));
            encoder.Save(stream);
        }

        public DrawingBitmap ConvertBitmapSourceToBitmap(BitmapSource source)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                WriteImageToStream(stream, source);
                stream.Position = 0;
                using (DrawingBitmap loaded = new DrawingBitmap(stream))
                    return new DrawingBitmap(loaded); // independent of the stream
            }
        }

        public ImageSource CreateImageSourceFromImage(DrawingImage image)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                stream.Position = 0;
                return CreateBitmapSourceFromStream(stream, BitmapCacheOption.OnLoad);
            }
        }
    }
}
