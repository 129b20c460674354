namespace Peldevio.ApplicationFramework.Common.Graphics.Logic
{
    /// <summary>The widths of the four sides of a border or margin, in pixels.</summary>
    public class ThicknessCF
    {
        public ThicknessCF()
        {
        }

        public ThicknessCF(double left, double top, double right, double bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public double Left { get; set; }

        public double Top { get; set; }

        public double Right { get; set; }

        public double Bottom { get; set; }

        /// <summary>The rectangle left inside <paramref name="bounds"/> when this thickness is taken off its sides.</summary>
        public System.Drawing.Rectangle Deflate(System.Drawing.Rectangle bounds)
        {
            int left = (int)Left, top = (int)Top;
            return new System.Drawing.Rectangle(bounds.Left + left, bounds.Top + top,
                System.Math.Max(0, bounds.Width - left - (int)Right), System.Math.Max(0, bounds.Height - top - (int)Bottom));
        }
    }
}
