using System.Drawing;
using System.Security.Permissions;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Controls.Controls;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
	/// <summary>
	/// This class handles editor customization - e.g. drawing.
	/// 
	/// Every edit has its own painter, every painter is registered in EditorPainterFactory.
	/// </summary>
	public class PeldevioBrushCFEditPainter : ButtonEditPainter
	{
		/// <summary>
		/// Shared by all painters of this type and never disposed.
		/// </summary>
		private static readonly Pen rectanglePen = new Pen(Color.Black);
		private static readonly int leftRectangleWidth;
		private static readonly int padding;

		/// <summary>
		/// Paints the background, then a framed swatch on the left, the color name on the right,
		/// the buttons, and the gradient inside the frame.
		/// </summary>
		protected override void DrawContent(ControlGraphicsInfoArgs info)
		{
			// Draw background 
			info.Graphics.FillRectangle(info.Cache.GetSolidBrush(info.ViewInfo.PaintAppearance.BackColor), info.Bounds);

			var brushCF = info.ViewInfo.EditValue as BrushCF;
			// Without a BrushCF only the background is painted.
			if (brushCF == null)
			{
				return;
			}

			var bounds = info.Bounds;
			var leftRectangle = CalculateLeftRectangle(bounds);
			var rightRectangle = CalculateRightRectangle(bounds);
			// Only the start color is named, even for a gradient.
			var colorName = GetColorName(brushCF.StartColor);

			// Draw frame
			info.Cache.DrawRectangle(rectanglePen, leftRectangle);

			// Draw text
			info.Cache.DrawString(colorName, info.ViewInfo.PaintAppearance.Font, info.ViewInfo.PaintAppearance.GetForeBrush(info.Cache),
				rightRectangle, info.ViewInfo.PaintAppearance.GetStringFormat());

			// Draw buttons - e.g. DropDown button
			DrawButtons(info);

			// Shrink the rectangle inside the frame
			leftRectangle.Inflate(-padding, -padding);

			// Draw colored rectangle
			Peldevio.ApplicationFramework.Controls.Controls.GradientFill.Rectangle(info.Graphics, leftRectangle,
				brushCF.StartColor, brushCF.EndColor, brushCF.FillDirection, null);
		}

		private string GetColorName(Color color)
		{
			if (color.IsNamedColor)
			{
				return color.Name;
			}
			else
			{
				// Unnamed colors show as RGB, such as "12, 34, 56"; alpha is left out.
				return string.Format("{0}, {1}, {2}", color.R, color.G, color.B);
			}
		}

		/// <summary>
		/// Calculates the bounds for the inner colored rectangle.
		/// </summary>
		/// <param name="bounds">Original bounds.</param>
		/// <returns>Returns a copy of the original bounds with modified width.</returns>
		private Rectangle CalculateLeftRectangle(Rectangle bounds)
		{
			bounds.Width = leftRectangleWidth;
			return bounds;
		}

		/// <summary>
		/// Calculates the bounds for the color name text.
		/// </summary>
		/// <param name="bounds">Original bounds.</param>
		/// <returns>Returns a copy of the original bounds (with modified x position and width).</returns>
		private Rectangle CalculateRightRectangle(Rectangle bounds)
		{
			// With bounds X 0 and width 100, the text area starts at 13 and is 87 wide.
			bounds.X += leftRectangleWidth;
			bounds.Width -= leftRectangleWidth;
			return bounds;
		}

		static PeldevioBrushCFEditPainter()
		{
			leftRectangleWidth = 13;
			padding = 3;
		}
	}
}
