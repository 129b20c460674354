using System.Drawing;
using System.Linq;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>The runtime polyline a designed polyline maps to: connected segments through <see cref="Points"/> in its Stroke.</summary>
    public class PolylineCF : ShapeCF
    {
        private PointF[] m_Points = new PointF[0];

        public PointF[] Points
        {
            get { return m_Points; }
            set
            {
                // A null array is stored as an empty one, so Draw and the bounds never see null.
                m_Points = value ?? new PointF[0];
                // An empty polyline keeps its previous bounds. Example: points (2.7, 5) and (10.2,
                // 8) give left 2, top 5, right 11, bottom 9. The casts truncate, and the +1 takes
                // in the last pixel.
                if (m_Points.Length > 0)
                    SetBounds(System.Drawing.Rectangle.FromLTRB((int)m_Points.Min(p => p.X), (int)m_Points.Min(p => p.Y),
                        (int)m_Points.Max(p => p.X) + 1, (int)m_Points.Max(p => p.Y) + 1));
            }
        }

        public override void Draw(Graphics graphics)
        {
            BrushCF stroke = Stroke;
            // A single point has no segment to draw, and there is nothing to draw without a
            // stroke.
            if (m_Points.Length < 2 || stroke == null)
                return;
            // The pen is 1 wide and is disposed after drawing.
            using (Pen pen = stroke.CreatePen(1))
            {
                if (pen != null)
                    graphics.DrawLines(pen, m_Points);
            }
        }
    }
}
