using System;
using System.Drawing;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>A line from (X1, Y1) to (X2, Y2) in its Stroke; its bounds are the box around it.</summary>
    public class Line : ShapeCF
    {
        private double m_X1, m_Y1, m_X2, m_Y2;

        public double X1
        {
            get { return m_X1; }
            // Coordinates raise no property change; a repaint comes only through SetBounds when
            // the box changes.
            set { m_X1 = value; UpdateBounds(); }
        }

        public double Y1
        {
            get { return m_Y1; }
            set { m_Y1 = value; UpdateBounds(); }
        }

        public double X2
        {
            get { return m_X2; }
            set { m_X2 = value; UpdateBounds(); }
        }

        public double Y2
        {
            get { return m_Y2; }
            set { m_Y2 = value; UpdateBounds(); }
        }

        private void UpdateBounds()
        {
            int left = (int)Math.Floor(Math.Min(m_X1, m_X2)), top = (int)Math.Floor(Math.Min(m_Y1, m_Y2));
            // Floor of the smaller and ceiling of the larger coordinate, plus 1 so the end pixel
            // is inside. (0.5,2)-(10.2,3) gives left 0, top 2, 12x2.
            SetBounds(Rectangle.FromLTRB(left, top, (int)Math.Ceiling(Math.Max(m_X1, m_X2)) + 1, (int)Math.Ceiling(Math.Max(m_Y1, m_Y2)) + 1));
        }

        public override void Draw(Graphics graphics)
        {
            BrushCF stroke = Stroke;
            // Without a Stroke no pen is made and nothing is drawn; using accepts the null.
            using (Pen pen = stroke != null ? stroke.CreatePen(1) : null)
            {
                if (pen != null)
                    graphics.DrawLine(pen, (float)m_X1, (float)m_Y1, (float)m_X2, (float)m_Y2);
            }
        }

        /// <summary>A point within 4 pixels of the line hits it.</summary>
        public override bool HitTest(Point point)
        {
            double dx = m_X2 - m_X1, dy = m_Y2 - m_Y1;
            double length = dx * dx + dy * dy;
            // Projects the point onto the line, clamped to 0..1 so the nearest point lies on the
            // segment. A zero-length line measures to (X1, Y1).
            double t = length == 0 ? 0 : Math.Max(0, Math.Min(1, ((point.X - m_X1) * dx + (point.Y - m_Y1) * dy) / length));
            double x = m_X1 + t * dx - point.X, y = m_Y1 + t * dy - point.Y;
            // 16 is 4 squared, so the squared distance is compared without a square root.
            return x * x + y * y <= 16;
        }
    }
}
