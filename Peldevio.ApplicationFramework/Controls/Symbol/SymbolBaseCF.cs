using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Peldevio.ApplicationFramework.Controls.Controls;

namespace Peldevio.ApplicationFramework.Controls.Symbol
{
    /// <summary>
    /// A screen object that shows a picture chosen by name. The pictures are the image files in the Symbols folder
    /// beside the program (name + .png, .bmp, .jpg or .gif); where a picture is missing a blank placeholder (a thin
    /// grey frame) is painted. A transparent picture leaves the colour of its top-left pixel see-through.
    /// </summary>
    public abstract class SymbolBaseCF : BaseObject
    {
        private static readonly Dictionary<string, Image> s_Symbols = new Dictionary<string, Image>(StringComparer.OrdinalIgnoreCase);
        private static readonly string[] s_Extensions = { ".png", ".bmp", ".jpg", ".gif" };

        private string m_SymbolName;
        private bool m_Transparent;

        public string SymbolName
        {
            get { return m_SymbolName; }
            set { Set(ref m_SymbolName, value, "SymbolName"); }
        }

        public bool Transparent
        {
            get { return m_Transparent; }
            set { Set(ref m_Transparent, value, "Transparent"); }
        }

        /// <summary>The picture of that name; null when there is none.</summary>
        public static Image GetSymbol(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            lock (s_Symbols)
            {
                Image image;
                if (!s_Symbols.TryGetValue(name, out image))
                {
                    string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Symbols");
                    foreach (string extension in s_Extensions)
                    {
                        string file = Path.Combine(folder, name + extension);
                        if (File.Exists(file))
                        {
                            image = Image.FromFile(file);
                            break;
                        }
                    }
                    s_Symbols[name] = image;
                }
                return image;
            }
        }

        /// <summary>
        /// Draws the named picture in <paramref name="area"/>: stretched to fill it, or at its own size (or the given
        /// size) placed by the alignments (Left/Center/Right, Top/Center/Bottom).
        /// </summary>
        public static void DrawSymbol(Graphics graphics, string name, Rectangle area, bool stretch, bool transparent,
            Size size, string horizontalAlignment, string verticalAlignment)
        {
            if (area.Width <= 0 || area.Height <= 0 || string.IsNullOrEmpty(name))
                return;
            Image image = GetSymbol(name);
            if (!stretch)
            {
                if (size.Width <= 0 || size.Height <= 0)
                    size = image != null ? image.Size : area.Size;
                size = new Size(Math.Min(size.Width, area.Width), Math.Min(size.Height, area.Height));
                area = new Rectangle(Place(area.X, area.Width, size.Width, horizontalAlignment),
                    Place(area.Y, area.Height, size.Height, verticalAlignment), size.Width, size.Height);
            }
            if (image == null)
            {
                using (Pen pen = new Pen(Color.LightGray))
                    graphics.DrawRectangle(pen, area.X, area.Y, area.Width - 1, area.Height - 1);
                return;
            }
            using (ImageAttributes attributes = new ImageAttributes())
            {
                Bitmap bitmap = image as Bitmap;
                if (transparent && bitmap != null)
                {
                    Color key = bitmap.GetPixel(0, 0);
                    attributes.SetColorKey(key, key);
                }
                graphics.DrawImage(image, area, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }
        }

        private static int Place(int start, int length, int size, string alignment)
        {
            switch (TextBase.ToAlignment(alignment))
            {
                case StringAlignment.Near:
                    return string.IsNullOrEmpty(alignment) ? start + (length - size) / 2 : start;
                case StringAlignment.Far:
                    return start + length - size;
                default:
                    return start + (length - size) / 2;
            }
        }

        /// <summary>The name of the picture shown now.</summary>
        protected virtual string CurrentSymbolName
        {
            get { return m_SymbolName; }
        }

        protected virtual bool CurrentTransparent
        {
            get { return m_Transparent; }
        }

        protected abstract bool Stretched { get; }

        public override void Draw(Graphics graphics)
        {
            DrawSymbol(graphics, CurrentSymbolName, Bounds, Stretched, CurrentTransparent, Size.Empty, null, null);
        }
    }
}
