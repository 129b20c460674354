using System;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>A grid cell holding a date/time that is edited with a <see cref="DateTimePickerEditingControl"/>;
    /// derived cells set the display format and the editing control.</summary>
    public class DateTimePickerDataGridCell : DataGridViewTextBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            DateTimePicker picker = DataGridView.EditingControl as DateTimePicker;
            if (picker == null)
                return;
            // A cell without a date (the new row, an empty value) starts the picker at its default value.
            object value = GetValue(rowIndex);
            picker.Value = value is DateTime ? (DateTime)value : (DateTime)DefaultNewRowValue;
        }

        public override Type EditType
        {
            get { return typeof(DateTimePickerEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(DateTime); }
        }

        public override object DefaultNewRowValue
        {
            get { return DateTime.Now; }
        }
    }
}
