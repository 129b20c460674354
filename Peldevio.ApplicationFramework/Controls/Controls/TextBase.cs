using System;
using System.Drawing;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>
    /// A box with a background, a border and a text in it: the text is aligned by TextHorizontalAlignment
    /// (Left, Center, Right) and TextVerticalAlignment (Top, Center, Bottom). A transparent box paints only its text.
    /// </summary>
    public abstract class TextBase : FontObject
    {
        private string m_Text = string.Empty;
        private BrushCF m_Background;
        private BrushCF m_BorderBrush;
        private ThicknessCF m_BorderThickness;
        private Color m_Foreground = Color.Black;
        private bool m_MultiLine;
        private bool m_WordWrap;
        private bool m_Transparent;
        /// <summary>
        /// Read through ToAlignment: case is ignored and an unknown value counts as Left.
        /// </summary>
        private string m_TextHorizontalAlignment = "Left";
        /// <summary>
        /// Read through ToAlignment: case is ignored and an unknown value counts as Top.
        /// </summary>
        private string m_TextVerticalAlignment = "Top";

        public virtual string Text
        {
            get { return m_Text; }
            // Text is never null: null is stored as an empty string.
            set { Set(ref m_Text, value ?? string.Empty, "Text"); }
        }

        public BrushCF Background
        {
            get { return m_Background; }
            set { Set(ref m_Background, value, "Background"); }
        }

        public BrushCF BorderBrush
        {
            get { return m_BorderBrush; }
            set { Set(ref m_BorderBrush, value, "BorderBrush"); }
        }

        public ThicknessCF BorderThickness
        {
            get { return m_BorderThickness; }
            set { Set(ref m_BorderThickness, value, "BorderThickness"); }
        }

        public Color Foreground
        {
            get { return m_Foreground; }
            set { Set(ref m_Foreground, value, "Foreground"); }
        }

        public bool MultiLine
        {
            get { return m_MultiLine; }
            set { Set(ref m_MultiLine, value, "MultiLine"); }
        }

        public bool WordWrap
        {
            get { return m_WordWrap; }
            set { Set(ref m_WordWrap, value, "WordWrap"); }
        }

        public bool Transparent
        {
            get { return m_Transparent; }
            set { Set(ref m_Transparent, value, "Transparent"); }
        }

        public string TextHorizontalAlignment
        {
            get { return m_TextHorizontalAlignment; }
            set { Set(ref m_TextHorizontalAlignment, value, "TextHorizontalAlignment"); }
        }

        public string TextVerticalAlignment
        {
            get { return m_TextVerticalAlignment; }
            set { Set(ref m_TextVerticalAlignment, value, "TextVerticalAlignment"); }
        }

        /// <summary>The text shown (the Text, unless the object shows its value).</summary>
        public virtual string DisplayText
        {
            get { return Text; }
        }

        public override void Draw(Graphics graphics)
        {
            Rectangle bounds = Bounds;
            // Transparent skips only the effect and background; the border and text are still
            // painted.
            if (!m_Transparent)
            {
                DrawEffect(graphics, bounds);
                if (m_Background != null)
                    m_Background.Fill(graphics, bounds);
            }
            DrawBorder(graphics, bounds);
            // The text is laid out inside the border, so it never overlaps it; without a thickness
            // it uses the whole bounds.
            DrawContent(graphics, m_BorderThickness != null ? m_BorderThickness.Deflate(bounds) : bounds);
        }

        /// <summary>Paints what is inside the border: the text.</summary>
        protected virtual void DrawContent(Graphics graphics, Rectangle area)
        {
            // A disabled object always draws its text grey, whatever Foreground is.
            DrawText(graphics, DisplayText, area, IsEnabled ? m_Foreground : Color.Gray);
        }

        protected void DrawBorder(Graphics graphics, Rectangle bounds)
        {
            if (m_BorderBrush == null || m_BorderThickness == null)
                return;
            // If Deflate gives inner 2,2 to 98,48 on bounds 0,0 to 100,50, the strips are 0-100 by
            // 0-2 (top), 0-100 by 48-50 (bottom), then 0-2 and 98-100 by 2-48 (sides). The sides
            // span only between top and bottom, so no corner is painted twice.
            Rectangle inner = m_BorderThickness.Deflate(bounds);
            m_BorderBrush.Fill(graphics, Rectangle.FromLTRB(bounds.Left, bounds.Top, bounds.Right, inner.Top));
            m_BorderBrush.Fill(graphics, Rectangle.FromLTRB(bounds.Left, inner.Bottom, bounds.Right, bounds.Bottom));
            m_BorderBrush.Fill(graphics, Rectangle.FromLTRB(bounds.Left, inner.Top, inner.Left, inner.Bottom));
            m_BorderBrush.Fill(graphics, Rectangle.FromLTRB(inner.Right, inner.Top, bounds.Right, inner.Bottom));
        }

        protected void DrawText(Graphics graphics, string text, Rectangle area, Color color)
        {
            // An empty colour, empty text or a zero or negative area draws nothing.
            if (string.IsNullOrEmpty(text) || area.Width <= 0 || area.Height <= 0 || color.IsEmpty)
                return;
            // "\r\n" goes first so a pair becomes one space, not two; a lone '\r' is left as it
            // is.
            if (!m_MultiLine)
                text = text.Replace("\r\n", " ").Replace('\n', ' ');
            using (StringFormat format = new StringFormat())
            using (SolidBrush brush = new SolidBrush(color))
            {
                format.Alignment = ToAlignment(m_TextHorizontalAlignment);
                format.LineAlignment = ToAlignment(m_TextVerticalAlignment);
                // Without NoWrap, long text breaks onto further lines within the area.
                if (!m_WordWrap)
                    format.FormatFlags |= StringFormatFlags.NoWrap;
                // No ellipsis: text that does not fit is cut off at the edge of the area.
                format.Trimming = StringTrimming.None;
                graphics.DrawString(text, Font, brush, area, format);
            }
        }

        /// <summary>
        /// "Center" gives Center, "Right" or "Bottom" gives Far; anything else, null included,
        /// gives Near. Serves both axes and SymbolBaseCF.Place.
        /// </summary>
        internal static StringAlignment ToAlignment(string alignment)
        {
            if (string.Equals(alignment, "Center", StringComparison.OrdinalIgnoreCase))
                return StringAlignment.Center;
            if (string.Equals(alignment, "Right", StringComparison.OrdinalIgnoreCase) || string.Equals(alignment, "Bottom", StringComparison.OrdinalIgnoreCase))
                return StringAlignment.Far;
            return StringAlignment.Near;
        }
    }
}
