/*
 * Supplies a DataGridView column for time-of-day values. The cell displays values with H:mm:ss,
 * and EditType makes the grid host a Time-format picker while a cell is edited.
 */
using System;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Controls
{
  public class TimeFormatDateTimePickerEditingControl : DateTimePickerEditingControl
  {
    public TimeFormatDateTimePickerEditingControl()
    {
      Format = DateTimePickerFormat.Time;
      // Replaces the drop-down calendar with spin buttons for changing the hours, minutes and
      // seconds.
      ShowUpDown = true;
    }
  }

  public class TimeFormatDateTimePickerDataGridColumn : DataGridViewColumn
  {
    public TimeFormatDateTimePickerDataGridColumn()
      : base(new TimeFormatDateTimePickerDataGridCell())
    {
    }
  }

  public class TimeFormatDateTimePickerDataGridCell : DateTimePickerDataGridCell
  {
    public TimeFormatDateTimePickerDataGridCell()
    {
      // H gives a 24-hour clock without a leading zero, so nine in the morning shows as 9:05:00.
      this.Style.Format = "H:mm:ss";
    }

    public override Type EditType
    {
      get
      {
        return typeof (TimeFormatDateTimePickerEditingControl);
      }
    }
  }
}
