using System;
using System.Windows;
using System.Windows.Media;
using Peldevio.ApplicationFramework.Common.Bevel;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Controls.Effects
{
    /// <summary>
    /// Draws the bevel of a shape: edge bands of the bevel's width inside the shape's outline, lit from the top left.
    /// Raised (and rounded) shapes get light top/left and dark bottom/right edges, sunken (and pressed-down) ones the
    /// reverse; flat ones a dark edge all round.
    /// </summary>
    public class BevelVisual : DrawingVisual
    {
        public static readonly DependencyProperty BevelEffectInfoProperty =
            DependencyProperty.Register("BevelEffectInfo", typeof(BevelEffectInfo), typeof(BevelVisual));

        /// <summary>
        /// Frozen and static: every BevelVisual shares the same two brushes, and frozen brushes
        /// cannot be changed.
        /// </summary>
        private static readonly Brush s_Light = Freeze(new SolidColorBrush(Color.FromArgb(0x99, 0xFF, 0xFF, 0xFF)));
        private static readonly Brush s_Dark = Freeze(new SolidColorBrush(Color.FromArgb(0x66, 0x00, 0x00, 0x00)));
        private readonly Geometry m_Geometry;

        public BevelVisual(Geometry geometry)
        {
            m_Geometry = geometry;
        }

        public BevelEffectInfo BevelEffectInfo
        {
            get { return (BevelEffectInfo)GetValue(BevelEffectInfoProperty); }
            set { SetValue(BevelEffectInfoProperty, value); }
        }

        public void DrawBevel(DrawingContext drawingContext, Size size)
        {
            BevelEffectInfo info = BevelEffectInfo;
            // The bands meet in the middle at most.
            double width = info == null ? 0 : Math.Min(info.Width, Math.Min(size.Width, size.Height) / 2);
            // No info, style None or no width draws nothing; e.g. width 6 on a 10×8 size is cut to
            // 4, half the shorter side.
            if (info == null || info.Style == BevelStyle.None || width <= 0)
                return;

            Rect outer = m_Geometry.Bounds;
            // The outline shrunk by the width on every side and clamped at 0; e.g. 100×40 bounds
            // at width 4 give 92×32 offset by 4.
            Rect inner = new Rect(outer.Left + width, outer.Top + width, Math.Max(0, outer.Width - 2 * width), Math.Max(0, outer.Height - 2 * width));
            // Top-left band: the L-shape between the outer and inner top and left edges, six
            // points, closed.
            Geometry topLeft = Band(outer.TopLeft, outer.TopRight, inner.TopRight, inner.TopLeft, inner.BottomLeft, outer.BottomLeft);
            // Bottom-right band: the mirror L along the right and bottom edges.
            Geometry bottomRight = Band(outer.TopRight, outer.BottomRight, outer.BottomLeft, inner.BottomLeft, inner.BottomRight, inner.TopRight);

            // Clipped to the shape so bands built from its bounding box stay inside its outline.
            drawingContext.PushClip(m_Geometry);
            switch (info.Style)
            {
                case BevelStyle.Sunken:
                case BevelStyle.Down:
                    drawingContext.DrawGeometry(s_Dark, null, topLeft);
                    drawingContext.DrawGeometry(s_Light, null, bottomRight);
                    break;
                case BevelStyle.Flat:
                    drawingContext.DrawGeometry(s_Dark, null, topLeft);
                    drawingContext.DrawGeometry(s_Dark, null, bottomRight);
                    break;
                // Raised, rounded and any other style: light top-left, dark bottom-right.
                default:
                    drawingContext.DrawGeometry(s_Light, null, topLeft);
                    drawingContext.DrawGeometry(s_Dark, null, bottomRight);
                    break;
            }
            // Removes the clip; must pair with the PushClip above.
            drawingContext.Pop();
        }

        private static Geometry Band(params Point[] points)
        {
            StreamGeometry geometry = new StreamGeometry();
            using (StreamGeometryContext context = geometry.Open())
            {
                // Filled and closed; the segments are not stroked, since only the fill is drawn.
                context.BeginFigure(points[0], true, true);
                for (int i = 1; i < points.Length; i++)
                    context.LineTo(points[i], false, false);
            }
            // Frozen so the geometry cannot change once drawn.
            geometry.Freeze();
            return geometry;
        }

        private static Brush Freeze(Brush brush)
        {
            brush.Freeze();
            return brush;
        }
    }
}
