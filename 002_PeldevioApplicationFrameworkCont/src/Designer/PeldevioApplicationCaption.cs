/*
 * Overrides DXLogo so the caption shows a blank 187 by 55 bitmap, which is created on first read
 * and reused afterwards.
 */
using System.Drawing;
using System.Drawing.Imaging;
using DevExpress.Utils.Frames;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
	public class PeldevioApplicationCaption : ApplicationCaption
	{
		private Image imageDX = null;
		protected override Image DXLogo
		{
			get
			{
				if (imageDX == null)
					imageDX = new Bitmap(187, 55, PixelFormat.Format32bppPArgb);

				return imageDX;
			}
		}
	}
}
