namespace System.Windows.Media
{
    public static class BrushExtensions
    {
        /// <summary>True when both brushes paint the same: same type and opacity, and for colour brushes the same colour,
        /// for gradients the same stops in the same order.</summary>
        public static bool AreEqual(this Brush brush, Brush other)
        {
            if (ReferenceEquals(brush, other))
                return true;
            if (other == null || brush.GetType() != other.GetType() || brush.Opacity != other.Opacity)
                return false;
            SolidColorBrush solid = brush as SolidColorBrush;
            if (solid != null)
                return solid.Color == ((SolidColorBrush)other).Color;
            GradientBrush gradient = brush as GradientBrush;
            if (gradient == null)
                return false;
            GradientStopCollection stops = gradient.GradientStops, otherStops = ((GradientBrush)other).GradientStops;
            if (stops.Count != otherStops.Count)
                return false;
            for (int i = 0; i < stops.Count; i++)
            {
                if (stops[i].Color != otherStops[i].Color || stops[i].Offset != otherStops[i].Offset)
                    return false;
            }
            return true;
        }

        /// <summary>True when the brush paints nothing: no opacity, or a colour (every gradient colour) without alpha.</summary>
        public static bool IsTransparent(this Brush brush)
        {
            if (brush.Opacity == 0)
                return true;
            SolidColorBrush solid = brush as SolidColorBrush;
            if (solid != null)
                return solid.Color.A == 0;
            GradientBrush gradient = brush as GradientBrush;
            if (gradient == null)
                return false;
            foreach (GradientStop stop in gradient.GradientStops)
            {
                if (stop.Color.A != 0)
                    return false;
            }
            return true;
        }
    }
}
