/*
 * Grid cell that shows values with a millisecond timestamp format and names
 * LongFormatDateTimePickerEditingControl as its editor.
 */
using System;

namespace Peldevio.ApplicationFramework.Controls
{
    public class LongFormatDateTimePickerDataGridCell : DateTimePickerDataGridCell
    {
        public LongFormatDateTimePickerDataGridCell()
        {
            this.Style.Format = "yyyy/MM/dd HH:mm:ss.fff";
        }

        public override Type EditType
        {
            get
            {
                return typeof(LongFormatDateTimePickerEditingControl);
            }
        }
    }
}
