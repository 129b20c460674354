using System.Drawing;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Controls.Symbol;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>
    /// A button: its face (background and border), a picture and a text. The picture is the one of the
    /// <see cref="SymbolIntervalMapper"/> interval that holds the button's value, else SymbolName; it is stretched over
    /// the area inside ImageMargin or placed there at SymbolWidth x SymbolHeight. The text is written inside
    /// TextMargin. While pressed the face is drawn darker; a press released on the button is a Click.
    /// </summary>
    public class Button : TextRenderableControlCF
    {
        private string m_SymbolName;
        private SymbolIntervalMapper m_SymbolIntervalMapper;
        private bool m_SymbolTransparent;
        private int m_SymbolWidth;
        private int m_SymbolHeight;
        private bool m_ImageStretch;
        private string m_ImageHorizontalAlignment;
        private string m_ImageVerticalAlignment;
        private ThicknessCF m_ImageMargin;
        private ThicknessCF m_TextMargin;
        private bool m_Pressed;

        public Button()
        {
            TextHorizontalAlignment = "Center";
            TextVerticalAlignment = "Center";
        }

        public string SymbolName
        {
            get { return m_SymbolName; }
            set { Set(ref m_SymbolName, value, "SymbolName"); }
        }

        public SymbolIntervalMapper SymbolIntervalMapper
        {
            get { return m_SymbolIntervalMapper; }
            set { Set(ref m_SymbolIntervalMapper, value, "SymbolIntervalMapper"); }
        }

        public bool SymbolTransparent
        {
            get { return m_SymbolTransparent; }
            set { Set(ref m_SymbolTransparent, value, "SymbolTransparent"); }
        }

        public int SymbolWidth
        {
            get { return m_SymbolWidth; }
            set { Set(ref m_SymbolWidth, value, "SymbolWidth"); }
        }

        public int SymbolHeight
        {
            get { return m_SymbolHeight; }
            set { Set(ref m_SymbolHeight, value, "SymbolHeight"); }
        }

        public bool ImageStretch
        {
            get { return m_ImageStretch; }
            set { Set(ref m_ImageStretch, value, "ImageStretch"); }
        }

        public string ImageHorizontalAlignment
        {
            get { return m_ImageHorizontalAlignment; }
            set { Set(ref m_ImageHorizontalAlignment, value, "ImageHorizontalAlignment"); }
        }

        public string ImageVerticalAlignment
        {
            get { return m_ImageVerticalAlignment; }
            set { Set(ref m_ImageVerticalAlignment, value, "ImageVerticalAlignment"); }
        }

        public ThicknessCF ImageMargin
        {
            get { return m_ImageMargin; }
            set { Set(ref m_ImageMargin, value, "ImageMargin"); }
        }

        public ThicknessCF TextMargin
        {
            get { return m_TextMargin; }
            set { Set(ref m_TextMargin, value, "TextMargin"); }
        }

        public int TextWidth { get; set; }

        public int TextHeight { get; set; }

        public double TextValue { get; set; }

        public string StyleName { get; set; }

        public bool LockAspectRatio { get; set; }

        /// <summary>The picture shown now and whether its background is see-through.</summary>
        public MultiSymbolItem CurrentSymbol
        {
            get
            {
                double number;
                // The interval's picture wins. Without a mapper, a numeric value or a matching
                // interval, the button falls back to SymbolName and SymbolTransparent.
                MultiSymbolItem item = m_SymbolIntervalMapper != null && DynamicsValue.TryGetNumber(Value, out number)
                    ? m_SymbolIntervalMapper.MapSymbol(number) : null;
                return item ?? new MultiSymbolItem { SymbolName = m_SymbolName, Transparent = m_SymbolTransparent };
            }
        }

        public override void Draw(Graphics graphics)
        {
            base.Draw(graphics);
            if (m_Pressed)
            {
                // Drawn after the whole button, so the shade (black at alpha 48) darkens picture
                // and text alike.
                using (SolidBrush shade = new SolidBrush(Color.FromArgb(48, Color.Black)))
                    graphics.FillRectangle(shade, Bounds);
            }
        }

        protected override void DrawContent(Graphics graphics, Rectangle area)
        {
            MultiSymbolItem symbol = CurrentSymbol;
            // The margins measure from the button's outer Bounds, not from the content area. With
            // no margin, the content area is used.
            Rectangle imageArea = m_ImageMargin != null ? m_ImageMargin.Deflate(Bounds) : area;
            SymbolBaseCF.DrawSymbol(graphics, symbol.SymbolName, imageArea, m_ImageStretch, symbol.Transparent,
                new Size(m_SymbolWidth, m_SymbolHeight), m_ImageHorizontalAlignment, m_ImageVerticalAlignment);
            // The text is drawn after the picture, so it lies on top of it.
            base.DrawContent(graphics, m_TextMargin != null ? m_TextMargin.Deflate(Bounds) : area);
        }

        protected internal override void OnMouseDown(MouseEventArgs e)
        {
            // The pressed state is set and a redraw is asked for before the base handling runs.
            m_Pressed = true;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected internal override void OnMouseUp(MouseEventArgs e)
        {
            m_Pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }
    }
}
