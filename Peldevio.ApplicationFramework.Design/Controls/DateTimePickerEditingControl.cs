using System;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>A date/time picker hosted in a grid cell while it is edited; derived controls set its Format.</summary>
    public class DateTimePickerEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        /// <summary>
        /// This is set on every value change. The grid reads and clears it through
        /// EditingControlValueChanged.
        /// </summary>
        private bool m_ValueChanged;

        public DataGridView EditingControlDataGridView { get; set; }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged
        {
            get { return m_ValueChanged; }
            set { m_ValueChanged = value; }
        }

        public object EditingControlFormattedValue
        {
            // The formatted value is the DateTime itself, not a string.
            get { return Value; }
            set
            {
                // A DateTime is taken as it is, and a string that parses in the current culture
                // replaces the value. Anything else, including null or an unparsable string,
                // leaves the value unchanged.
                if (value is DateTime)
                    Value = (DateTime)value;
                else if (value is string && DateTime.TryParse((string)value, out DateTime parsed))
                    Value = parsed;
            }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            // The picker keeps its position when its value changes.
            get { return false; }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Only the font and the calendar colours follow the cell style.
            Font = dataGridViewCellStyle.Font;
            CalendarForeColor = dataGridViewCellStyle.ForeColor;
            CalendarMonthBackground = dataGridViewCellStyle.BackColor;
        }

        /// <summary>The picker keeps the keys it uses to move between and change its fields.</summary>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // The modifier bits are masked off, so Shift+Left counts as Left.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                // Other keys go to the grid when it wants them; otherwise the picker keeps them.
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // Tells the grid that the cell is dirty so that the value is committed.
            m_ValueChanged = true;
            // A picker used outside a grid only sets the flag.
            if (EditingControlDataGridView != null)
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            // The base call comes last, so ValueChanged handlers see the cell already marked
            // dirty.
            base.OnValueChanged(eventargs);
        }
    }
}
