using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Controls.Controls;

namespace Peldevio.ApplicationFramework.Controls.Trend
{
    /// <summary>
    /// Draws its curves over time: the last TimeRange up to now while it shows live values, or, while it shows history,
    /// the TimeRange that ends TimeOffset before the moment history was switched on. The value axis runs from
    /// ValueScaleMinimum to ValueScaleMaximum. The margins place, within the viewer, the plot (IndicatorMargin), the
    /// value texts and tick marks on the left and (Max) on the right, and the time texts.
    /// </summary>
    public class TrendViewerCF : FontObject
    {
        /// <summary>
        /// The time axis has four parts: grid lines at 1 to 3, and time texts at 0, 2 and 4 (start,
        /// middle, end).
        /// </summary>
        private const int TimeDivisions = 4;

        private readonly List<CurveCF> m_Curves = new List<CurveCF>();
        private BrushCF m_Background;
        private BrushCF m_Foreground;
        private BrushCF m_GridLineColor;
        private BrushCF m_ScaleColor;
        private TimeSpan m_TimeRange = TimeSpan.FromMinutes(1);
        private TimeSpan m_TimeOffset;
        private double m_ValueScaleMinimum;
        private double m_ValueScaleMaximum = 100;
        private int m_ValueScaleMajorTickCount = 6;
        private int m_ValueScaleMinorTickCount = 1;
        /// <summary>
        /// Null while live values are shown; otherwise the moment history was switched on.
        /// </summary>
        private DateTime? m_HistoryEnd;
        /// <summary>
        /// Starts at MinValue, so the first Draw takes a sample.
        /// </summary>
        private DateTime m_LastSample;

        public List<CurveCF> Curves
        {
            get { return m_Curves; }
        }

        public BrushCF Background
        {
            get { return m_Background; }
            set { Set(ref m_Background, value, "Background"); }
        }

        /// <summary>The colour of the texts.</summary>
        public BrushCF Foreground
        {
            get { return m_Foreground; }
            set { Set(ref m_Foreground, value, "Foreground"); }
        }

        public BrushCF GridLineColor
        {
            get { return m_GridLineColor; }
            set { Set(ref m_GridLineColor, value, "GridLineColor"); }
        }

        /// <summary>The colour of the tick marks.</summary>
        public BrushCF ScaleColor
        {
            get { return m_ScaleColor; }
            set { Set(ref m_ScaleColor, value, "ScaleColor"); }
        }

        public TimeSpan TimeRange
        {
            get { return m_TimeRange; }
            set { Set(ref m_TimeRange, value, "TimeRange"); }
        }

        /// <summary>How far before the moment history was switched on the shown period ends.</summary>
        public TimeSpan TimeOffset
        {
            get { return m_TimeOffset; }
            set { Set(ref m_TimeOffset, value, "TimeOffset"); }
        }

        public double ValueScaleMinimum
        {
            get { return m_ValueScaleMinimum; }
            set { Set(ref m_ValueScaleMinimum, value, "ValueScaleMinimum"); }
        }

        public double ValueScaleMaximum
        {
            get { return m_ValueScaleMaximum; }
            set { Set(ref m_ValueScaleMaximum, value, "ValueScaleMaximum"); }
        }

        /// <summary>The number of labelled values on the value axis, its ends included.</summary>
        public int ValueScaleMajorTickCount
        {
            get { return m_ValueScaleMajorTickCount; }
            set { Set(ref m_ValueScaleMajorTickCount, value, "ValueScaleMajorTickCount"); }
        }

        /// <summary>The number of unlabelled tick marks between two labelled values.</summary>
        public int ValueScaleMinorTickCount
        {
            get { return m_ValueScaleMinorTickCount; }
            set { Set(ref m_ValueScaleMinorTickCount, value, "ValueScaleMinorTickCount"); }
        }

        public ThicknessCF IndicatorMargin { get; set; }

        public ThicknessCF TimeTextScaleMargin { get; set; }

        public ThicknessCF ValueTextScaleMargin { get; set; }

        public ThicknessCF ValueTextScaleMaxMargin { get; set; }

        public ThicknessCF ValueMajorScaleMargin { get; set; }

        public ThicknessCF ValueMajorScaleMaxMargin { get; set; }

        public ThicknessCF ValueMinorScaleMargin { get; set; }

        public ThicknessCF ValueMinorScaleMaxMargin { get; set; }

        /// <summary>The time axis the viewer was designed with (OLE automation dates); the running viewer uses TimeRange.</summary>
        public double TimeScaleMinimum { get; set; }

        public double TimeScaleMaximum { get; set; }

        /// <summary>The value the viewer was designed with; the running viewer shows its curves' values.</summary>
        public double Value { get; set; }

        public bool IsHistoryShown
        {
            get { return m_HistoryEnd.HasValue; }
        }

        /// <summary>The end of the shown period.</summary>
        public DateTime EndTime
        {
            // Example: history switched on at t, with offset 5 min and range 1 min, shows t−6 min
            // to t−5 min.
            get { return m_HistoryEnd.HasValue ? m_HistoryEnd.Value - m_TimeOffset : DateTime.Now; }
        }

        public DateTime StartTime
        {
            get { return EndTime - m_TimeRange; }
        }

        /// <summary>While it shows live values, the viewer is repainted as time passes.</summary>
        public override bool IsAnimated
        {
            // The viewer is always animated while live; while showing history, only when the base
            // says so.
            get { return !m_HistoryEnd.HasValue || base.IsAnimated; }
        }

        /// <summary>Switches history on (the shown period stops moving, TimeOffset steps back from here) or off (live values).</summary>
        public void ShowHistory(bool on)
        {
            // This must run before m_HistoryEnd is set. SampleLiveValues does nothing once history
            // is on, so the last live value up to the switch is kept. Switching on again while in
            // history only moves the end to now.
            SampleLiveValues();
            m_HistoryEnd = on ? (DateTime?)DateTime.Now : null;
            Invalidate();
        }

        // Each curve takes a live sample at most once a second while the viewer shows live values.
        private void SampleLiveValues()
        {
            DateTime now = DateTime.Now;
            // No samples are taken while history is shown, so the live list has a gap for that
            // time.
            if (m_HistoryEnd.HasValue || (now - m_LastSample).TotalSeconds < 1)
                return;
            m_LastSample = now;
            foreach (CurveCF curve in m_Curves)
                curve.Sample(now);
        }

        public override void Draw(Graphics graphics)
        {
            // Samples are taken only when the viewer is drawn, and at most once a second.
            SampleLiveValues();
            if (m_Background != null)
                m_Background.Fill(graphics, Bounds);
            Rectangle plot = Area(IndicatorMargin);
            if (plot.Width <= 0 || plot.Height <= 0)
                return;
            Color textColor = BrushCF.ColorOf(m_Foreground, Color.Black);
            DrawGrid(graphics, plot, BrushCF.ColorOf(m_GridLineColor, Color.Gray));
            DrawTimeTexts(graphics, plot, textColor);
            // The grid and time texts are still drawn. With an empty or inverted value scale,
            // ToPoint would divide by zero or flip, so the scale and curves are skipped.
            if (m_ValueScaleMaximum <= m_ValueScaleMinimum)
                return;
            DrawValueScale(graphics, plot, textColor, BrushCF.ColorOf(m_ScaleColor, textColor));
            DateTime end = EndTime;
            DateTime start = end - m_TimeRange;
            // The clip is saved and restored, so only the curves are clipped to the plot. Values
            // outside the scale map outside it.
            System.Drawing.Region clip = graphics.Clip;
            graphics.SetClip(plot);
            foreach (CurveCF curve in m_Curves)
            {
                // A blinking curve is hidden every other half second.
                if (curve.VisibleDynamicsValue && !(curve.BlinkDynamicsValue && Environment.TickCount / 500 % 2 != 0))
                    DrawCurve(graphics, plot, curve, start, end);
            }
            graphics.Clip = clip;
            DrawLegend(graphics, plot);
        }

        /// <summary>The point of the plot for a value at a time of the shown period.</summary>
        public PointF ToPoint(Rectangle plot, DateTime start, DateTime time, double value)
        {
            // Example: with a 60 s range, a 400 px wide plot and a sample 15 s after start, x =
            // Left + 100. With scale 0..100, a 200 px high plot and value 25, y = Bottom − 50.
            double x = plot.Left + (time - start).TotalMilliseconds / m_TimeRange.TotalMilliseconds * plot.Width;
            double y = plot.Bottom - (value - m_ValueScaleMinimum) / (m_ValueScaleMaximum - m_ValueScaleMinimum) * plot.Height;
            return new PointF((float)x, (float)y);
        }

        private void DrawCurve(Graphics graphics, Rectangle plot, CurveCF curve, DateTime start, DateTime end)
        {
            List<KeyValuePair<DateTime, double>> values = curve.GetValues(start, end);
            // A zero or negative range would make ToPoint divide by zero.
            if (values.Count == 0 || m_TimeRange <= TimeSpan.Zero)
                return;
            PointF[] points = new PointF[values.Count];
            for (int i = 0; i < values.Count; i++)
                points[i] = ToPoint(plot, start, values[i].Key, values[i].Value);
            using (Pen pen = new Pen(curve.LineColor, 2))
            {
                // DrawLines needs two or more points, so a lone sample is drawn as a small circle.
                if (points.Length == 1)
                    graphics.DrawEllipse(pen, points[0].X - 1, points[0].Y - 1, 2, 2);
                else
                    graphics.DrawLines(pen, points);
            }
        }

        private void DrawGrid(Graphics graphics, Rectangle plot, Color color)
        {
            using (Pen pen = new Pen(color))
            {
                graphics.DrawRectangle(pen, plot);
                // At least 2 majors keeps majors − 1 above zero. The rectangle draws the outer
                // lines, so only inner ones follow. Example: 6 majors on 200 px give 4 lines, 40
                // px apart.
                int majors = Math.Max(2, m_ValueScaleMajorTickCount);
                for (int i = 1; i < majors - 1; i++)
                {
                    float y = plot.Bottom - (float)i * plot.Height / (majors - 1);
                    graphics.DrawLine(pen, plot.Left, y, plot.Right, y);
                }
                for (int i = 1; i < TimeDivisions; i++)
                {
                    float x = plot.Left + (float)i * plot.Width / TimeDivisions;
                    graphics.DrawLine(pen, x, plot.Top, x, plot.Bottom);
                }
            }
        }

        private void DrawValueScale(Graphics graphics, Rectangle plot, Color textColor, Color scaleColor)
        {
            int majors = Math.Max(2, m_ValueScaleMajorTickCount);
            // A negative count means no minor ticks.
            int minors = Math.Max(0, m_ValueScaleMinorTickCount);
            using (Pen pen = new Pen(scaleColor))
            using (Brush brush = new SolidBrush(textColor))
            {
                for (int i = 0; i < majors; i++)
                {
                    float y = plot.Bottom - (float)i * plot.Height / (majors - 1);
                    // Example: scale 0..100 with 6 majors gives labels 0, 20, 40, 60, 80 and 100.
                    double value = m_ValueScaleMinimum + i * (m_ValueScaleMaximum - m_ValueScaleMinimum) / (majors - 1);
                    string text = value.ToString("0.##", CultureInfo.CurrentCulture);
                    DrawTick(graphics, pen, ValueMajorScaleMargin, y);
                    DrawTick(graphics, pen, ValueMajorScaleMaxMargin, y);
                    DrawValueText(graphics, brush, ValueTextScaleMargin, text, y, StringAlignment.Far);
                    DrawValueText(graphics, brush, ValueTextScaleMaxMargin, text, y, StringAlignment.Near);
                    // Minor ticks fall only between labelled values, never above the top one. Each
                    // step is the major step divided by minors + 1.
                    for (int j = 1; j <= minors && i < majors - 1; j++)
                    {
                        float minorY = y - (float)j * plot.Height / (majors - 1) / (minors + 1);
                        DrawTick(graphics, pen, ValueMinorScaleMargin, minorY);
                        DrawTick(graphics, pen, ValueMinorScaleMaxMargin, minorY);
                    }
                }
            }
        }

        private void DrawTick(Graphics graphics, Pen pen, ThicknessCF margin, float y)
        {
            // A null margin draws no tick, although Area would give the whole bounds.
            if (margin == null)
                return;
            Rectangle strip = Area(margin);
            graphics.DrawLine(pen, strip.Left, y, strip.Right, y);
        }

        private void DrawValueText(Graphics graphics, Brush brush, ThicknessCF margin, string text, float y, StringAlignment alignment)
        {
            if (margin == null)
                return;
            Rectangle strip = Area(margin);
            StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { Alignment = alignment, LineAlignment = StringAlignment.Center };
            // The box is two font heights tall and centred on y, so the text centres on its tick.
            // NoClip lets it run past the strip.
            graphics.DrawString(text, Font, brush, new RectangleF(strip.Left, y - Font.Height, strip.Width, 2 * Font.Height), format);
        }

        private void DrawTimeTexts(Graphics graphics, Rectangle plot, Color color)
        {
            // Without a margin, the texts go in a one-font-height strip under the plot.
            Rectangle strip = TimeTextScaleMargin == null ? new Rectangle(plot.Left, plot.Bottom, plot.Width, Font.Height) : Area(TimeTextScaleMargin);
            DateTime end = EndTime;
            using (Brush brush = new SolidBrush(color))
            {
                for (int i = 0; i <= TimeDivisions; i += 2)
                {
                    // Example: for a 60 s range, i = 0 gives end − 60 s and i = 2 gives end − 30
                    // s.
                    DateTime time = end - TimeSpan.FromTicks(m_TimeRange.Ticks * (TimeDivisions - i) / TimeDivisions);
                    float x = plot.Left + (float)i * plot.Width / TimeDivisions;
                    StringFormat format = new StringFormat
                    {
                        Alignment = i == 0 ? StringAlignment.Near : i == TimeDivisions ? StringAlignment.Far : StringAlignment.Center,
                        LineAlignment = StringAlignment.Center
                    };
                    float width = plot.Width / 2f;
                    // Each box is half the plot wide. The first starts at the left edge and the
                    // last ends at the right, so the texts stay within the plot's width.
                    float left = i == 0 ? x : i == TimeDivisions ? x - width : x - width / 2;
                    // The invariant culture with HH gives 24-hour times whatever the current
                    // culture.
                    graphics.DrawString(time.ToString("HH:mm:ss", CultureInfo.InvariantCulture), Font, brush, new RectangleF(left, strip.Top, width, strip.Height), format);
                }
            }
        }

        private void DrawLegend(Graphics graphics, Rectangle plot)
        {
            float x = plot.Left + 4;
            foreach (CurveCF curve in m_Curves)
            {
                // A blinking curve stays in the legend even while its line is hidden.
                if (!curve.VisibleDynamicsValue || string.IsNullOrEmpty(curve.DisplayName))
                    continue;
                using (Brush brush = new SolidBrush(curve.LineColor))
                    graphics.DrawString(curve.DisplayName, Font, brush, x, plot.Top + 2);
                x += graphics.MeasureString(curve.DisplayName, Font).Width + 12;
            }
        }

        private Rectangle Area(ThicknessCF margin)
        {
            // A null margin means the whole bounds.
            return margin == null ? Bounds : margin.Deflate(Bounds);
        }
    }
}
