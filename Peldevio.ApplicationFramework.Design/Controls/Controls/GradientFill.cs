using System.Drawing;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>Paints a rectangle with a colour or a gradient, the way the runtime fills its shapes.</summary>
    public static class GradientFill
    {
        /// <summary>Fills <paramref name="rectangle"/> from <paramref name="startColor"/> to <paramref name="endColor"/> in
        /// <paramref name="fillDirection"/> and outlines it with <paramref name="outline"/> when one is given.</summary>
        public static void Rectangle(Graphics graphics, Rectangle rectangle, Color startColor, Color endColor, FillDirection fillDirection, Pen outline)
        {
            new BrushCF(startColor, endColor, fillDirection).Fill(graphics, rectangle);
            if (outline != null)
                graphics.DrawRectangle(outline, rectangle);
        }
    }
}
