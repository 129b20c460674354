using System.Linq;
using System.Windows;
using System.Windows.Media;
using Peldevio.ApplicationFramework.Common.Converters;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Interfaces;
using DrawingColor = System.Drawing.Color;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    /// <summary>Converts between the runtime's fill (BrushCF) and the WPF brush the designer edits.</summary>
    public static class BrushConverterHelper
    {
        /// <summary>The WPF brush of a fill; null for no fill.</summary>
        public static Brush ConvertFromBrushCF(BrushCF brushCF)
        {
            // A fill without a start colour counts as no fill, whatever its end colour and
            // direction.
            if (brushCF == null || brushCF.StartColor.IsEmpty)
                return null;
            // A solid fill becomes a solid brush even when a direction is set, because the factory
            // gives a solid brush only for None.
            return BrushFactory.CreateBrush(brushCF.StartColor.ConvertToFXColor(), brushCF.EndColor.ConvertToFXColor(), brushCF.IsSolid ? FillDirection.None : brushCF.FillDirection);
        }

        /// <summary>The fill of a WPF brush: its colour, or its first and last gradient colours and direction; null for no brush.</summary>
        public static BrushCF ConvertToBrushCF(Brush brush)
        {
            SolidColorBrush solid = brush as SolidColorBrush;
            if (solid != null)
                return new BrushCF(ColorConverterFX.ConvertFromFXColor(solid.Color));
            GradientBrush gradient = brush as GradientBrush;
            if (gradient == null || gradient.GradientStops.Count == 0)
                return null;
            // The stops are sorted by offset so that the first and last are the ends of the
            // gradient, whatever order the collection keeps them in.
            GradientStop[] stops = gradient.GradientStops.OrderBy(stop => stop.Offset).ToArray();
            DrawingColor start = ColorConverterFX.ConvertFromFXColor(stops[0].Color);
            if (gradient is RadialGradientBrush)
                return new BrushCF(start, ColorConverterFX.ConvertFromFXColor(stops[stops.Length - 1].Color), FillDirection.Radial);
            // This is the shape BrushFactory builds for VerticalCenter: three stops with equal
            // outer colours. The middle stop is the start colour and the outer stops are the end
            // colour.
            if (stops.Length == 3 && stops[0].Color == stops[2].Color)
                return new BrushCF(ColorConverterFX.ConvertFromFXColor(stops[1].Color), start, FillDirection.VerticalCenter);
            // In WPF a gradient brush that is not radial is linear, so the cast holds for the
            // brushes WPF provides.
            return new BrushCF(start, ColorConverterFX.ConvertFromFXColor(stops[stops.Length - 1].Color), GetDirection((LinearGradientBrush)gradient));
        }

        private static FillDirection GetDirection(LinearGradientBrush brush)
        {
            // Two non-zero components give a diagonal. (0,0) to (1,1) gives 1*1 > 0, which is
            // forward; (1,0) to (0,1) gives -1*1 < 0, which is backward. Equal points give
            // Vertical.
            Vector direction = brush.EndPoint - brush.StartPoint;
            if (direction.X != 0 && direction.Y != 0)
                return direction.X * direction.Y > 0 ? FillDirection.ForwardDiagonal : FillDirection.BackwardDiagonal;
            return direction.X != 0 ? FillDirection.Horizontal : FillDirection.Vertical;
        }
    }
}
