using System.Windows;
using System.Windows.Media;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    /// <summary>
    /// The WPF brush of a fill, in the way the runtime paints it (Common.Graphics.Logic.BrushCF): solid for no
    /// direction, else a gradient from the start to the end colour along the direction; radial from the start colour
    /// in the centre; vertical-center with the start colour in the middle and the end colour at top and bottom.
    /// </summary>
    public static class BrushFactory
    {
        public static Brush CreateBrush(Color startColor, Color endColor, FillDirection fillDirection)
        {
            switch (fillDirection)
            {
                case FillDirection.None:
                    return new SolidColorBrush(startColor);
                case FillDirection.Radial:
                    return new RadialGradientBrush(startColor, endColor);
                case FillDirection.VerticalCenter:
                    return new LinearGradientBrush(new GradientStopCollection
                        {
                            new GradientStop(endColor, 0),
                            new GradientStop(startColor, 0.5),
                            new GradientStop(endColor, 1),
                        }, new Point(0.5, 0), new Point(0.5, 1));
                case FillDirection.Horizontal:
                    return new LinearGradientBrush(startColor, endColor, new Point(0, 0.5), new Point(1, 0.5));
                case FillDirection.ForwardDiagonal:
                    return new LinearGradientBrush(startColor, endColor, new Point(0, 0), new Point(1, 1));
                case FillDirection.BackwardDiagonal:
                    return new LinearGradientBrush(startColor, endColor, new Point(1, 0), new Point(0, 1));
                default:
                    return new LinearGradientBrush(startColor, endColor, new Point(0.5, 0), new Point(0.5, 1));
            }
        }
    }
}
