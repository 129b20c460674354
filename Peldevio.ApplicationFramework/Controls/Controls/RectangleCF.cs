using System.Drawing;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    public class RectangleCF : ShapeCF
    {
        public override void Draw(Graphics graphics)
        {
            Rectangle bounds = Bounds;
            // Effect, then fill, then outline, so each paints over the one before.
            DrawEffect(graphics, bounds);
            if (Fill != null)
                Fill.Fill(graphics, bounds);
            BrushCF stroke = Stroke;
            using (Pen pen = stroke != null ? stroke.CreatePen(1) : null)
            {
                if (pen != null)
                    graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            }
        }
    }
}
