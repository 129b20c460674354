/*
 * Supplies a DataGridView column whose cells hold dates. The column passes a cell template to the
 * base constructor. The cell displays values with the fixed pattern dd-MM-yyyy, and its EditType
 * makes the grid host a DateTimePicker editing control in Short format while a cell is edited.
 */
using System;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Controls
{
  public class ShortFormatDateTimePickerEditingControl : DateTimePickerEditingControl
  {
    public ShortFormatDateTimePickerEditingControl()
    {
      Format=DateTimePickerFormat.Short;
    }
  }

  public class ShortFormatDateTimePickerDataGridColumn : DataGridViewColumn
  {
    public ShortFormatDateTimePickerDataGridColumn()
      : base(new ShortFormatDateTimePickerDataGridCell())
    {
    }
  }

  public class ShortFormatDateTimePickerDataGridCell : DateTimePickerDataGridCell
  {
    public ShortFormatDateTimePickerDataGridCell()
    {
      // The pattern is fixed rather than culture-dependent, with day first and dashes between the
      // parts.
      this.Style.Format = "dd-MM-yyyy";
    }

    public override Type EditType
    {
      get
      {
        return typeof (ShortFormatDateTimePickerEditingControl);
      }
    }
  }
}
