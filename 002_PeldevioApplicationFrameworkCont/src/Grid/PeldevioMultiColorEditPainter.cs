/*
 * Draws a row of colour swatches inside a button edit after the base content, taking the colours
 * from the editor's value and keeping them clear of the right-hand buttons.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
    public class PeldevioMultiColorEditPainter : ButtonEditPainter
    {
        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            base.DrawContent(info);
            var viewInfo = ((ButtonEditViewInfo)info.ViewInfo);
            // The edit value must be a Color[] or null; null or an empty array leaves only the
            // base content.
            var palette = (Color[])viewInfo.EditValue;

            if (palette == null || palette.Length == 0)
                return;

            var bounds = info.Bounds;
            bounds.Width -= viewInfo.RightButtons.Width;
            bounds.Width = Math.Max(bounds.Width, 0);
            bounds.Inflate(-PeldevioColorEditPainter.ColorRectPadding, -PeldevioColorEditPainter.ColorRectPadding);
            var boundsBorder = bounds;
            boundsBorder.Inflate(1, 1);
            // Each swatch is the width divided by the colour count, capped at the height and
            // floored at 5; with width 100, height 16 and 4 colours, 25 is capped to 16, while 40
            // colours give 2.5, raised to 5 and clipped.
            var itemWidth = Math.Max(Math.Min((float)bounds.Width / palette.Length, bounds.Height), 5);

            info.Graphics.SetClip(boundsBorder);
            try
            {
                var x = (float)bounds.Left;

                for (var i = 0; i < palette.Length; i++)
                {
                    info.Graphics.FillRectangle(new SolidBrush(palette[i]), new RectangleF(x, bounds.Top, itemWidth, bounds.Height));
                    x += itemWidth;
                }

                // The border covers only the drawn swatches: x minus Left is count times
                // itemWidth, 64 in the example above.
                info.Graphics.DrawRectangle(new Pen(Color.Black), new Rectangle(bounds.Left, bounds.Top, (int)(x - bounds.Left), bounds.Height));
            }
            finally
            {
                // Reset in finally so a drawing failure does not leave the clip set for later
                // painting.
                info.Graphics.ResetClip();
            }
        }
    }
}
