/*
 * Grid column whose cell template is a LongFormatDateTimePickerDataGridCell.
 */
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Controls
{
    public class LongFormatDateTimePickerDataGridColumn : DataGridViewColumn
    {
        public LongFormatDateTimePickerDataGridColumn() : base(new LongFormatDateTimePickerDataGridCell())
        {

        }
    }
}
