using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Peldevio.ApplicationFramework.Common.Media
{
    /// <summary>The picture shown where an item has none of its own: one transparent pixel.</summary>
    public static class PlaceholderBitmapSource
    {
        private static readonly BitmapSource m_Instance = CreateInstance();

        public static BitmapSource Instance
        {
            get { return m_Instance; }
        }

        private static BitmapSource CreateInstance()
        {
            BitmapSource bitmap = BitmapSource.Create(1, 1, 96, 96, PixelFormats.Bgra32, null, new byte[4], 4);
            bitmap.Freeze();
            return bitmap;
        }
    }
}
