using System.Linq;
using System.Windows;
using System.Windows.Media;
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
            if (brushCF == null || brushCF.StartColor.IsEmpty)
                return null;
            Color start = ToMediaColor(brushCF.StartColor);
            if (brushCF.IsSolid)
                return new SolidColorBrush(start);
            Color end = ToMediaColor(brushCF.EndColor);
            switch (brushCF.FillDirection)
            {
                case FillDirection.Radial:
                    return new RadialGradientBrush(start, end);
                case FillDirection.Horizontal:
                    return new LinearGradientBrush(start, end, new Point(0, 0.5), new Point(1, 0.5));
                case FillDirection.ForwardDiagonal:
                    return new LinearGradientBrush(start, end, new Point(0, 0), new Point(1, 1));
                case FillDirection.BackwardDiagonal:
                    return new LinearGradientBrush(start, end, new Point(1, 0), new Point(0, 1));
                case FillDirection.VerticalCenter:
                    return new LinearGradientBrush(new GradientStopCollection { new GradientStop(start, 0), new GradientStop(end, 0.5), new GradientStop(start, 1) }, new Point(0.5, 0), new Point(0.5, 1));
                default:
                    return new LinearGradientBrush(start, end, new Point(0.5, 0), new Point(0.5, 1));
            }
        }

        /// <summary>The fill of a WPF brush: its colour, or its first and last gradient colours and direction; null for no brush.</summary>
        public static BrushCF ConvertToBrushCF(Brush brush)
        {
            SolidColorBrush solid = brush as SolidColorBrush;
            if (solid != null)
                return new BrushCF(ToDrawingColor(solid.Color));
            GradientBrush gradient = brush as GradientBrush;
            if (gradient == null || gradient.GradientStops.Count == 0)
                return null;
            GradientStop[] stops = gradient.GradientStops.OrderBy(stop => stop.Offset).ToArray();
            DrawingColor start = ToDrawingColor(stops[0].Color);
            if (gradient is RadialGradientBrush)
                return new BrushCF(start, ToDrawingColor(stops[stops.Length - 1].Color), FillDirection.Radial);
            if (stops.Length == 3 && stops[0].Color == stops[2].Color)
                return new BrushCF(start, ToDrawingColor(stops[1].Color), FillDirection.VerticalCenter);
            return new BrushCF(start, ToDrawingColor(stops[stops.Length - 1].Color), GetDirection((LinearGradientBrush)gradient));
        }

        private static FillDirection GetDirection(LinearGradientBrush brush)
        {
            Vector direction = brush.EndPoint - brush.StartPoint;
            if (direction.X != 0 && direction.Y != 0)
                return direction.X * direction.Y > 0 ? FillDirection.ForwardDiagonal : FillDirection.BackwardDiagonal;
            return direction.X != 0 ? FillDirection.Horizontal : FillDirection.Vertical;
        }

        private static Color ToMediaColor(DrawingColor color)
        {
            return Color.FromArgb(color.A, color.R, color.G, color.B);
        }

        private static DrawingColor ToDrawingColor(Color color)
        {
            return DrawingColor.FromArgb(color.A, color.R, color.G, color.B);
        }
    }
}
