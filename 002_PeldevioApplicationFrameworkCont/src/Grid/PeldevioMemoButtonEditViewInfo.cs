using System;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace Peldevio.ApplicationFramework.Controls.Grid
{
	/// <summary>
	/// Represents the viewinfo object.
	/// </summary>
    public class PeldevioMemoButtonEditViewInfo : ButtonEditViewInfo
    {
        /// <summary>
        /// Iniitalizes the instance of PeldevioMemoButtonEditViewInfo.
        /// </summary>
        /// <param name="item"></param>
        public PeldevioMemoButtonEditViewInfo(RepositoryItem item) : base(item)
        {
        }

        /// <summary>
        /// Client Size
        /// </summary>
        /// <param name="g"></param>
        /// <returns></returns>
        protected override Size CalcClientSize(Graphics g)
        {
            // The widening equals the line count times the full editor height. For example, two
            // lines in a 20-pixel-high cell add 40 pixels.
            int lineheight = 0;

            Size clientsize = base.CalcClientSize(g);

            // This must match the amount CalcContentRect shifts the text box by, so the extra
            // width makes room for that shift.
            lineheight = CalculateLineHeight();

            clientsize.Width += lineheight;

            return clientsize;
        }

        /// <summary>
        /// Content Ractangle
        /// </summary>
        /// <param name="bounds"></param>
        protected override void CalcContentRect(Rectangle bounds)
        {
            Rectangle maskBoxRec;
            int lineheight;

            // The base calculation has to run first because it fills fMaskBoxRect, which is then
            // adjusted here.
            base.CalcContentRect(bounds);

            maskBoxRec = fMaskBoxRect;
            lineheight = CalculateLineHeight();

            // The text box moves right by the line height and shrinks by the same amount, so its
            // right edge stays where the base placed it.
            maskBoxRec.X += lineheight;
            maskBoxRec.Width -= lineheight;

            fMaskBoxRect = maskBoxRec;
        }

        /// <summary>
        /// Calculate Line Height.
        /// </summary>
        /// <returns></returns>
        private int CalculateLineHeight()
        {
            // This scales with both the text and the current bounds, so it changes whenever either
            // of them changes.
            int localLineCount = CalculateLineCount(DisplayText);

            return localLineCount * Bounds.Height;
        }

        /// <summary>
        /// Calculate Line Count.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private int CalculateLineCount(string str)
        {
            int count = 1;
            int index = 0;

            // Null or empty text still counts as one line, so the result is never below 1.
            if (string.IsNullOrEmpty(str))
            {
                return 1;
            }
            else
            {
                // Each "\n" found adds one line. For example, "a\r\nb" gives 2.
                while ((index = str.IndexOf("\n")) != -1)
                {
                    // Everything up to and including the newline is dropped, which skips a
                    // "\r\n" pair before the next search.
                    str = str.Remove(0, index + 1);
                    count++;
                }

                return count;
            }
        }
    }
}
