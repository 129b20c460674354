using System.Drawing;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>A screen object that writes text in a font given by family, size in pixels and boldness.</summary>
    public abstract class FontObject : BaseObject
    {
        private string m_FontFamily = "Arial";
        private int m_FontSizePixels = 12;
        private bool m_Bold;
        private Font m_Font;

        public string FontFamily
        {
            get { return m_FontFamily; }
            // The cached font is dropped only on a real change; the next read of Font makes it
            // again.
            set { if (Set(ref m_FontFamily, value, "FontFamily")) ResetFont(); }
        }

        public int FontSizePixels
        {
            get { return m_FontSizePixels; }
            set { if (Set(ref m_FontSizePixels, value, "FontSizePixels")) ResetFont(); }
        }

        public bool Bold
        {
            get { return m_Bold; }
            set { if (Set(ref m_Bold, value, "Bold")) ResetFont(); }
        }

        /// <summary>The font to write with (a sans-serif font of the same size where the family is not installed).</summary>
        protected Font Font
        {
            get
            {
                if (m_Font == null)
                    m_Font = CreateFont(m_FontFamily, m_FontSizePixels, m_Bold);
                return m_Font;
            }
        }

        public static Font CreateFont(string family, int sizePixels, bool bold)
        {
            FontStyle style = bold ? FontStyle.Bold : FontStyle.Regular;
            // At least 1 pixel, since a Font cannot be made with a size of zero or less.
            float size = System.Math.Max(1, sizePixels);
            try
            {
                // A null or empty family means Arial. Where the constructor throws
                // ArgumentException, the generic sans-serif font of the same size and style is
                // used.
                return new Font(string.IsNullOrEmpty(family) ? "Arial" : family, size, style, GraphicsUnit.Pixel);
            }
            catch (System.ArgumentException)
            {
                return new Font(System.Drawing.FontFamily.GenericSansSerif, size, style, GraphicsUnit.Pixel);
            }
        }

        private void ResetFont()
        {
            // The cached font belongs to this object, so it is disposed before being dropped.
            if (m_Font != null)
                m_Font.Dispose();
            m_Font = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ResetFont();
            base.Dispose(disposing);
        }
    }
}
