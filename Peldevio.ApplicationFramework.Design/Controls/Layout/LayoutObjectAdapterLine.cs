using System;
using System.Windows.Shapes;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Layout
{
    /// <summary>
    /// The layout of a line: its end points (X1, Y1) and (X2, Y2) on the canvas. Its position and size are those of
    /// the box around the points; moving shifts both points, resizing stretches them within the box.
    /// </summary>
    public class LayoutObjectAdapterLine : LayoutObjectAdapter
    {
        private readonly Line m_Line;

        public LayoutObjectAdapterLine(Line line)
            : base(line)
        {
            m_Line = line;
        }

        public double X1
        {
            get { return m_Line.X1; }
            set { m_Line.X1 = value; }
        }

        public double Y1
        {
            get { return m_Line.Y1; }
            set { m_Line.Y1 = value; }
        }

        public double X2
        {
            get { return m_Line.X2; }
            set { m_Line.X2 = value; }
        }

        public double Y2
        {
            get { return m_Line.Y2; }
            set { m_Line.Y2 = value; }
        }

        public override double Left
        {
            get { return Math.Min(X1, X2); }
            set
            {
                double dx = value - Left;
                X1 += dx;
                X2 += dx;
            }
        }

        public override double Top
        {
            get { return Math.Min(Y1, Y2); }
            set
            {
                double dy = value - Top;
                Y1 += dy;
                Y2 += dy;
            }
        }

        public override double Width
        {
            get { return Math.Abs(X2 - X1); }
            set
            {
                // The point further right moves; a vertical line stays vertical.
                double left = Left;
                if (X2 >= X1)
                    X2 = left + value;
                else
                    X1 = left + value;
            }
        }

        public override double Height
        {
            get { return Math.Abs(Y2 - Y1); }
            set
            {
                double top = Top;
                if (Y2 >= Y1)
                    Y2 = top + value;
                else
                    Y1 = top + value;
            }
        }
    }
}
