using System;
using System.Drawing;
using System.Globalization;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>
    /// A bar (in Background) inside IndicatorMargin filled in IndicatorColor in proportion to Value between Minimum and
    /// Maximum (from the left when horizontal, from the bottom when vertical). With ScaleVisible it draws MajorTickCount
    /// major ticks (inside MajorScaleMarginSecond) with their values (inside TextScaleMargin, in Foreground) and
    /// MinorTickCount minor ticks between each two (inside MinorScaleMarginSecond), in ScaleColor.
    /// </summary>
    public class LinearMeterCF : FontObject
    {
        private double m_Value;
        private double m_Minimum;
        private double m_Maximum = 100;
        private OrientationCF m_Orientation = OrientationCF.Vertical;
        private BrushCF m_Background;
        private BrushCF m_IndicatorColor;
        private ThicknessCF m_IndicatorMargin;
        private bool m_ScaleVisible;

        public LinearMeterCF()
        {
            // By default a value change repaints the meter.
            InvalidateAtValueChanged = true;
        }

        public double Value
        {
            get { return m_Value; }
            set
            {
                // Exact comparison. NaN never equals itself, so setting NaN always raises the
                // change.
                if (m_Value == value)
                    return;
                m_Value = value;
                OnPropertyChanged("Value");
                // With InvalidateAtValueChanged off, bindings still hear the change but nothing is
                // repainted.
                if (InvalidateAtValueChanged)
                    Invalidate();
            }
        }

        public bool InvalidateAtValueChanged { get; set; }

        public double Minimum
        {
            get { return m_Minimum; }
            set { Set(ref m_Minimum, value, "Minimum"); }
        }

        public double Maximum
        {
            get { return m_Maximum; }
            set { Set(ref m_Maximum, value, "Maximum"); }
        }

        public OrientationCF Orientation
        {
            get { return m_Orientation; }
            set { Set(ref m_Orientation, value, "Orientation"); }
        }

        public BrushCF Background
        {
            get { return m_Background; }
            set { Set(ref m_Background, value, "Background"); }
        }

        public BrushCF IndicatorColor
        {
            get { return m_IndicatorColor; }
            set { Set(ref m_IndicatorColor, value, "IndicatorColor"); }
        }

        public ThicknessCF IndicatorMargin
        {
            get { return m_IndicatorMargin; }
            set { Set(ref m_IndicatorMargin, value, "IndicatorMargin"); }
        }

        public bool ScaleVisible
        {
            get { return m_ScaleVisible; }
            set { Set(ref m_ScaleVisible, value, "ScaleVisible"); }
        }

        /// <summary>
        /// These scale settings are plain properties: changing them raises no change and repaints
        /// nothing.
        /// </summary>
        public BrushCF ScaleColor { get; set; }

        public BrushCF Foreground { get; set; }

        public int MajorTickCount { get; set; }

        public int MinorTickCount { get; set; }

        public ThicknessCF MajorScaleMarginFirst { get; set; }

        public ThicknessCF MajorScaleMarginSecond { get; set; }

        public ThicknessCF MinorScaleMarginFirst { get; set; }

        public ThicknessCF MinorScaleMarginSecond { get; set; }

        public ThicknessCF TextScaleMargin { get; set; }

        /// <summary>How full the bar is: 0 at Minimum (or below), 1 at Maximum (or above).</summary>
        public double Fraction
        {
            get
            {
                double range = m_Maximum - m_Minimum;
                // Minimum 0, Maximum 100: Value 25 gives 0.25 and 150 gives 1. A Maximum not above
                // Minimum, or a NaN value, gives 0.
                return range <= 0 || double.IsNaN(m_Value) ? 0 : Math.Max(0, Math.Min(1, (m_Value - m_Minimum) / range));
            }
        }

        /// <summary>The filled part of the bar.</summary>
        public Rectangle IndicatorBounds
        {
            get
            {
                Rectangle bar = Deflate(m_IndicatorMargin, Bounds);
                if (m_Orientation == OrientationCF.Horizontal)
                    return new Rectangle(bar.X, bar.Y, (int)Math.Round(bar.Width * Fraction), bar.Height);
                int height = (int)Math.Round(bar.Height * Fraction);
                return new Rectangle(bar.X, bar.Bottom - height, bar.Width, height);
            }
        }

        public override void Draw(Graphics graphics)
        {
            Rectangle bounds = Bounds, bar = Deflate(m_IndicatorMargin, bounds);
            // The effect is drawn first so the background and indicator paint over it.
            DrawEffect(graphics, bar);
            if (m_Background != null)
                m_Background.Fill(graphics, bar);
            Rectangle indicator = IndicatorBounds;
            if (m_IndicatorColor != null && indicator.Width > 0 && indicator.Height > 0)
                m_IndicatorColor.Fill(graphics, indicator);
            // At least two major ticks are needed, so the scale has one interval or more to divide
            // by.
            if (m_ScaleVisible && MajorTickCount > 1)
                DrawScale(graphics, bounds);
        }

        private void DrawScale(Graphics graphics, Rectangle bounds)
        {
            // Intervals between all ticks: 5 major and 4 minor give 4 x 5 = 20 intervals, 21
            // marks. A negative minor count counts as 0.
            int ticks = (MajorTickCount - 1) * (Math.Max(0, MinorTickCount) + 1);
            Color scale = BrushCF.ColorOf(ScaleColor, Color.Black);
            Color text = BrushCF.ColorOf(Foreground, Color.Black);
            Rectangle major = Deflate(MajorScaleMarginSecond, bounds), minor = Deflate(MinorScaleMarginSecond, bounds), labels = Deflate(TextScaleMargin, bounds);
            using (Pen pen = new Pen(scale))
            using (SolidBrush brush = new SolidBrush(text))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (int i = 0; i <= ticks; i++)
                {
                    double position = (double)i / ticks;
                    // Every (MinorTickCount + 1)th mark, starting at the first, is major.
                    bool isMajor = i % (Math.Max(0, MinorTickCount) + 1) == 0;
                    Rectangle band = isMajor ? major : minor;
                    if (m_Orientation == OrientationCF.Horizontal)
                    {
                        float x = band.X + (float)(band.Width * position);
                        graphics.DrawLine(pen, x, band.Top, x, band.Bottom);
                    }
                    else
                    {
                        float y = band.Bottom - (float)(band.Height * position);
                        graphics.DrawLine(pen, band.Left, y, band.Right, y);
                    }
                    if (!isMajor)
                        continue;
                    // Linear in position, with 4 significant digits: 0..100 with 5 majors gives 0,
                    // 25, 50, 75 and 100, and 33.3333 shows as 33.33.
                    string label = (m_Minimum + (m_Maximum - m_Minimum) * position).ToString("G4", CultureInfo.CurrentCulture);
                    PointF at = m_Orientation == OrientationCF.Horizontal
                        ? new PointF(labels.X + (float)(labels.Width * position), labels.Y + labels.Height / 2f)
                        : new PointF(labels.X + labels.Width / 2f, labels.Bottom - (float)(labels.Height * position));
                    graphics.DrawString(label, Font, brush, at, format);
                }
            }
        }

        /// <summary>The bounds less a margin; a margin that is not set (or not a number) takes nothing off.</summary>
        private static Rectangle Deflate(ThicknessCF margin, Rectangle bounds)
        {
            // One NaN side makes the whole margin count as unset.
            if (margin == null || double.IsNaN(margin.Left) || double.IsNaN(margin.Top) || double.IsNaN(margin.Right) || double.IsNaN(margin.Bottom))
                return bounds;
            return margin.Deflate(bounds);
        }
    }
}
