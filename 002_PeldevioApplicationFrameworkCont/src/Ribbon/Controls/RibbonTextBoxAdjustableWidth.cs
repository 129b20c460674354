using System.Windows;
using Microsoft.Windows.Controls.Ribbon;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Controls
{
    /* Peldevio Custom Control */

    /* 1. Expand and shorten the text box base on the textbox width.*/
    /* 2. TextLabel Width can be specific */
    /* 3. TextLabel Font Size can be specific */
    public class RibbonTextBoxAdjustableWidth : RibbonTextBox
    {
        // For Layout, we deduct 12 from the needed width
        // Initially we want to deduct the border, since its 4 wide and we have 2 sides.
        // We must also account for padding on the caption that would be thrown off by
        // the border.  The total padding is 12
        const int c_extraAdjustableWidthForLayout = 12;

        /// <summary>
        /// The text box width tracks the rendered width minus 12 for border and caption padding.
        /// For a control rendered 100 wide, TextBoxWidth becomes 88. Below 12 wide the result is
        /// negative.
        /// </summary>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            TextBoxWidth = (sizeInfo.NewSize.Width - c_extraAdjustableWidthForLayout);
            base.OnRenderSizeChanged(sizeInfo);
        }
    }
}
