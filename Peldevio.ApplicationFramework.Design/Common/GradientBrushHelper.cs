using System.Linq;
using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Common
{
    public static class GradientBrushHelper
    {
        /// <summary>A brush's colour: a solid brush's colour, or a gradient's first (primary) or last (secondary) colour; transparent for no brush.</summary>
        public static Color GetBrushColor(Brush brush, GradientColorType colorType)
        {
            SolidColorBrush solid = brush as SolidColorBrush;
            if (solid != null)
                return solid.Color;
            GradientBrush gradient = brush as GradientBrush;
            if (gradient == null || gradient.GradientStops.Count == 0)
                return Colors.Transparent;
            GradientStop[] stops = gradient.GradientStops.OrderBy(stop => stop.Offset).ToArray();
            return colorType == GradientColorType.PrimaryColor ? stops[0].Color : stops[stops.Length - 1].Color;
        }
    }
}
