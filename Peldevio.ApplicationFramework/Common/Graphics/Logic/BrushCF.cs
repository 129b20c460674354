using System.Drawing;
using System.Drawing.Drawing2D;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Graphics.Logic
{
    /// <summary>
    /// A fill: one colour, or a gradient from <see cref="StartColor"/> to <see cref="EndColor"/> in its
    /// <see cref="FillDirection"/>. With no end colour (or FillDirection.None) it is solid; with no start colour it
    /// paints nothing.
    /// </summary>
    public class BrushCF
    {
        public BrushCF()
            : this(Color.Empty)
        {
        }

        public BrushCF(Color color)
            : this(color, Color.Empty, FillDirection.None)
        {
        }

        public BrushCF(Color startColor, Color endColor, FillDirection fillDirection)
        {
            StartColor = startColor;
            EndColor = endColor;
            FillDirection = fillDirection;
        }

        public Color StartColor { get; set; }

        public Color EndColor { get; set; }

        public FillDirection FillDirection { get; set; }

        public bool IsSolid
        {
            get { return FillDirection == FillDirection.None || EndColor.IsEmpty; }
        }

        /// <summary>True when this brush paints nothing.</summary>
        public bool IsEmpty
        {
            get { return StartColor.IsEmpty || StartColor.A == 0 && IsSolid; }
        }

        /// <summary>A GDI+ brush filling <paramref name="bounds"/>; null when this brush paints nothing.</summary>
        public Brush CreateBrush(Rectangle bounds)
        {
            if (IsEmpty)
                return null;
            if (IsSolid || bounds.Width <= 0 || bounds.Height <= 0)
                return new SolidBrush(StartColor);
            if (FillDirection == FillDirection.Radial)
            {
                // A unit circle stretched over the bounds: libgdiplus blends a long ellipse only around its centre.
                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddEllipse(0, 0, 1, 1);
                    PathGradientBrush radial = new PathGradientBrush(path) { CenterColor = StartColor, SurroundColors = new[] { EndColor } };
                    radial.Transform = new Matrix(bounds.Width, 0, 0, bounds.Height, bounds.X, bounds.Y);
                    return radial;
                }
            }
            // The rectangle is widened by a pixel so that the last row/column gets the end colour, not a wrapped start.
            Rectangle area = new Rectangle(bounds.X - 1, bounds.Y - 1, bounds.Width + 2, bounds.Height + 2);
            LinearGradientBrush brush = new LinearGradientBrush(area, StartColor, EndColor, GradientMode);
            if (FillDirection == FillDirection.VerticalCenter)
                brush.Blend = new Blend { Factors = new[] { 1f, 0f, 1f }, Positions = new[] { 0f, 0.5f, 1f } };
            return brush;
        }

        private LinearGradientMode GradientMode
        {
            get
            {
                switch (FillDirection)
                {
                    case FillDirection.Horizontal:
                        return LinearGradientMode.Horizontal;
                    case FillDirection.ForwardDiagonal:
                        return LinearGradientMode.ForwardDiagonal;
                    case FillDirection.BackwardDiagonal:
                        return LinearGradientMode.BackwardDiagonal;
                    default:
                        return LinearGradientMode.Vertical;
                }
            }
        }

        public void Fill(System.Drawing.Graphics graphics, Rectangle bounds)
        {
            using (Brush brush = CreateBrush(bounds))
            {
                if (brush != null)
                    graphics.FillRectangle(brush, bounds);
            }
        }

        /// <summary>The brush's start colour; <paramref name="defaultColor"/> where there is no brush or no start colour.</summary>
        public static Color ColorOf(BrushCF brush, Color defaultColor)
        {
            return brush == null || brush.StartColor.IsEmpty ? defaultColor : brush.StartColor;
        }

        /// <summary>A pen of the given width in this brush's start colour; null when this brush paints nothing.</summary>
        public Pen CreatePen(float width)
        {
            return StartColor.IsEmpty || width <= 0 ? null : new Pen(StartColor, width);
        }
    }
}
