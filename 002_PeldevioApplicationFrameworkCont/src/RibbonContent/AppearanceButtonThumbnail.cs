/*
 * Draws a preview picture of a RibbonButtonStyle with WPF drawing and turns it into a
 * System.Drawing bitmap for WinForms items. The overloads that take a style store it in the shared
 * instance field and then call GetImage(string), which reads only that field. The same instance
 * therefore keeps drawing the last style it was given. A drop shadow enlarges the canvas and moves
 * the rectangle; bevel and text are drawn over it in one drawing context, which is closed before
 * rendering.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using Peldevio.ApplicationFramework.Common.Media;
using Peldevio.ApplicationFramework.Controls.Controls.Effects;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
	/// <summary>
	/// RibbonButtonStyle에 대한 버튼을 그린 이미지 객체를 반환합니다.
	/// </summary>
	class AppearanceButtonThumbnail
	{
		const double ROUND_SIZE = 10.0;
		const double TEXT_X_VALUE = 8.0;
		const double TEXT_Y_VALUE = 7.0;
		const double RECTANGLE_OFFSET = 2.0;
		const int RECTANGLE_INSET = 4;

		const double DIRECTION_LEFT = 180.0;
		const double DIRECTION_TOP_LEFT = 135.0;
		const double DIRECTION_TOP = 90.0;
		const double DIRECTION_TOP_RIGHT = 45.0;
		const double DIRECTION_BOTTOM_LEFT = 225.0;

		/// <summary>
		/// Never assigned, so it keeps the default Color; GetImage draws text only when the style's
		/// TextColor differs from it.
		/// </summary>
		static readonly Color emptyColor;
		/// <summary>
		/// Overwritten by each style-taking GetImage overload, so later calls to GetImage() or
		/// GetImage(string) reuse that style.
		/// </summary>
		RibbonButtonStyle ribbonButtonStyle;
		int m_Width = 48;
		int m_Height = 48;
		/// <summary>
		/// Added to both canvas sides when a shadow exists, and used as the shift distance in
		/// CalculationRectangle.
		/// </summary>
		readonly int SHADOW_THICKNESS = 4;

		#region 생성자

		public AppearanceButtonThumbnail()
		{
			// Gives the parameterless GetImage a style to draw before any style is passed in.
			ribbonButtonStyle = new RibbonButtonStyle();
		}

		/// <summary>
		/// RibbonButtonStyle을 설정하여 AppearanceButtonThumbnail을 생성합니다.
		/// </summary>
		/// <param name="ribbonButtonStyle">이미지를 만드는 RibbonButtonStyle을 지정합니다.</param>
		public AppearanceButtonThumbnail(RibbonButtonStyle ribbonButtonStyle)
		{
			this.ribbonButtonStyle = ribbonButtonStyle;
		}
		#endregion

		#region 메소드

		/// <summary>
		/// RibbonButtonStyle에 대한 버튼을 그린 이미지 객체를 반환합니다.
		/// </summary>
		public System.Drawing.Image GetImage()
		{
			return GetImage("");
		}

		bool HasShadow
		{
			get{ return ribbonButtonStyle.DropShadowEffect != null; }
		}

		/// <summary>
		/// RibbonButtonStyle에 대한 버튼을 그린 이미지 객체를 반환합니다.
		/// 버튼 스타일에 표시되는 문자열을 설정하여 그립니다.
		/// </summary>
		/// <param name="text">버튼 스타일에 표시 할 문자열을 지정합니다.</param>
		public System.Drawing.Image GetImage(string text)
		{
			// With the 48 size, the rectangle sits at (2,2) and is 44x44, leaving a 2-pixel margin
			// on each side.
			System.Drawing.Bitmap bitmap = null;
			int width = m_Width;
			int height = m_Height;

			Rect rectangle = new Rect();
			rectangle.Location = new Point(RECTANGLE_OFFSET, RECTANGLE_OFFSET);
			rectangle.Width = m_Width - RECTANGLE_INSET;
			rectangle.Height = m_Height - RECTANGLE_INSET;

			// The canvas grows to 52x52 while the rectangle keeps its 44x44 size, leaving room for
			// the shadow.
			if (HasShadow) {
				width += SHADOW_THICKNESS;
				height += SHADOW_THICKNESS;
			}

			Brush brush = ribbonButtonStyle.Fill;
			double strothThickness = ribbonButtonStyle.StrokeThickness;
			Pen pen = new Pen(ribbonButtonStyle.Stroke, strothThickness);

			DrawingVisualFx dv = new DrawingVisualFx();

			// The effect is set on the whole visual, so RenderTargetBitmap renders the shadow
			// along with the shape.
			if (ribbonButtonStyle.DropShadowEffect != null) {
				dv.Effect = ribbonButtonStyle.DropShadowEffect;

				CalculationRectangle(ref rectangle, ribbonButtonStyle.DropShadowEffect.Direction);
			}

			System.Windows.Media.DrawingContext dc = dv.RenderOpen();

			dc.DrawRoundedRectangle(brush, pen, rectangle, ROUND_SIZE, ROUND_SIZE);

			if (ribbonButtonStyle.BevelEffectInfo != null) {
				var bevelRectangle = rectangle;
				// Grows the bevel area by half the stroke width so it covers the stroke's outer
				// half; a stroke of 2 makes 44x44 into 46x46.
				bevelRectangle.Inflate(strothThickness / 2, strothThickness / 2);

				BevelVisual bevelVisual = new BevelVisual(new RectangleGeometry( bevelRectangle, ROUND_SIZE, ROUND_SIZE));
				bevelVisual.BevelEffectInfo = ribbonButtonStyle.BevelEffectInfo;
				bevelVisual.DrawBevel(dc, bevelRectangle.Size);
			}

			if (ribbonButtonStyle.TextColor != emptyColor) {
				var fromattedText = new FormattedText(text,
					CultureInfo.InvariantCulture,
					FlowDirection.LeftToRight,
					new Typeface("Tahoma"),
					ROUND_SIZE,
					new SolidColorBrush(ribbonButtonStyle.TextColor),
					VisualTreeHelper.GetDpi(dv).PixelsPerDip);

				// Placed from the rectangle's size, not its location, so a shadow shift does not
				// move the text; a 44x44 rectangle gives (14,15).
				var point = new Point(rectangle.Width / 2.0 - TEXT_X_VALUE, rectangle.Height / 2.0 - TEXT_Y_VALUE);
				dc.DrawText(fromattedText, point);
			}

			// The context must be closed before Render, or the drawing content is not yet stored
			// in the visual.
			dc.Close();

			// At 96 DPI one unit is one pixel, so the bitmap is exactly width by height pixels.
			var renderTargetBitmap = new System.Windows.Media.Imaging.RenderTargetBitmap(width, height, 96, 96, PixelFormats.Default);
			renderTargetBitmap.Render(dv);

			using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
				System.Windows.Media.Imaging.PngBitmapEncoder img = new System.Windows.Media.Imaging.PngBitmapEncoder();
				img.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(renderTargetBitmap));
				img.Save(ms);

				// A GDI+ Bitmap built on a stream needs that stream to stay open, so it is copied
				// into a new Bitmap before the stream is disposed.
				using (System.Drawing.Bitmap decoded = new System.Drawing.Bitmap(ms)) {
					bitmap = new System.Drawing.Bitmap(decoded);
				}
			}

			return bitmap;
		}

		/// <summary>
		/// Moves the rectangle by SHADOW_THICKNESS on exact angle matches only; for example 135
		/// moves (2,2) to (6,6), and any other angle leaves it in place.
		/// </summary>
		void CalculationRectangle(ref Rect rectangle, double direction)
		{
			Point location = rectangle.Location;

			if (direction == DIRECTION_LEFT) {
				rectangle.Location = new Point(location.X + SHADOW_THICKNESS, location.Y);
			} else if (direction == DIRECTION_TOP_LEFT) {
				rectangle.Location = new Point(location.X + SHADOW_THICKNESS, location.Y + SHADOW_THICKNESS);
			} else if (direction == DIRECTION_TOP) {
				rectangle.Location = new Point(location.X, location.Y + SHADOW_THICKNESS);
			} else if (direction == DIRECTION_TOP_RIGHT) {
				rectangle.Location = new Point(location.X, location.Y + SHADOW_THICKNESS);
			} else if (direction == DIRECTION_BOTTOM_LEFT) {
				rectangle.Location = new Point(location.X + SHADOW_THICKNESS, location.Y);
			}
		}

		/// <summary>
		/// 지정 된 RibbonButtonStyle 대한 버튼을 그린 이미지 객체를 반환합니다.
		/// </summary>
		/// <param name="ribbonButtonStyle">이미지를 만드는 RibbonButtonStyle을 지정합니다.</param>
		public System.Drawing.Image GetImage(RibbonButtonStyle ribbonButtonStyle)
		{
			// Replaces the stored style before drawing.
			this.ribbonButtonStyle = ribbonButtonStyle;
			return GetImage();
		}

		/// <summary>
		/// 지정 된 RibbonButtonStyle 대한 버튼을 그리며 버튼 스타일에 표시되는 문자열을 설정합니다.
		/// </summary>
		/// <param name="ribbonButtonStyle">이미지를 만드는 RibbonButtonStyle을 지정합니다.</param>
		/// <param name="text">버튼 스타일에 표시 할 문자열을 지정합니다.</param>
		public System.Drawing.Image GetImage(RibbonButtonStyle ribbonButtonStyle, string text)
		{
			this.ribbonButtonStyle = ribbonButtonStyle;
			return GetImage(text);
		}
		#endregion
	}
}
