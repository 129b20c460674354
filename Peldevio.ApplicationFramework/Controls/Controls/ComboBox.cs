using System;
using System.ComponentModel;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>
    /// A drop-down list (a real WinForms control on the screen) whose items are the texts of its
    /// <see cref="IntervalMapper"/>'s intervals. Its value is the start of the chosen interval; a value selects the
    /// interval that holds it (none where no interval does). As on the panel, a choice is committed when it is made:
    /// it validates the box, so bindings that write on validation write it at once.
    /// </summary>
    public class ComboBox : System.Windows.Forms.ComboBox, ISupportInitialize
    {
        private StringIntervalMapper m_IntervalMapper;
        private VariantValue m_Value;
        private string m_FontFamily = "Arial";
        private int m_FontSizePixels = 12;
        private bool m_Bold;
        private bool m_Selecting;

        public event EventHandler ValueChanged;

        public ComboBox()
        {
            // DropDownList allows only the listed items; no text can be typed.
            DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }

        public StringIntervalMapper IntervalMapper
        {
            get { return m_IntervalMapper; }
            set
            {
                m_IntervalMapper = value;
                Items.Clear();
                if (value != null)
                {
                    foreach (StringInterval interval in value.Intervals)
                        Items.Add(interval.Value ?? string.Empty);
                }
                SelectValue();
            }
        }

        public VariantValue Value
        {
            get { return m_Value; }
            set
            {
                // Assigning an equal value still reselects the item but raises no ValueChanged.
                bool changed = !Equals(m_Value.Value, value.Value);
                m_Value = value;
                SelectValue();
                if (changed)
                    OnValueChanged(EventArgs.Empty);
            }
        }

        public bool EnabledDynamicsValue
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        public bool VisibleDynamicsValue
        {
            get { return Visible; }
            set { Visible = value; }
        }

        public string FontFamily
        {
            get { return m_FontFamily; }
            set { m_FontFamily = value; ApplyFont(); }
        }

        public int FontSizePixels
        {
            get { return m_FontSizePixels; }
            set { m_FontSizePixels = value; ApplyFont(); }
        }

        public bool Bold
        {
            get { return m_Bold; }
            set { m_Bold = value; ApplyFont(); }
        }

        private void ApplyFont()
        {
            Font = FontObject.CreateFont(m_FontFamily, m_FontSizePixels, m_Bold);
        }

        private void SelectValue()
        {
            double number;
            int index = m_IntervalMapper != null && DynamicsValue.TryGetNumber(m_Value, out number)
                ? m_IntervalMapper.Intervals.FindIndex(i => i.Contains(number)) : -1;
            // m_Selecting makes OnSelectedIndexChanged ignore this change. Otherwise, showing a
            // value would replace it with the start of its interval. Index -1 clears the
            // selection.
            m_Selecting = true;
            try
            {
                if (index < Items.Count)
                    SelectedIndex = index;
            }
            finally
            {
                m_Selecting = false;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (m_Selecting || m_IntervalMapper == null || SelectedIndex < 0 || SelectedIndex >= m_IntervalMapper.Intervals.Count)
                return;
            // The value becomes the chosen interval's start. For example, picking the interval 5
            // to 10 sets 5.
            m_Value = m_IntervalMapper.Intervals[SelectedIndex].Start;
            OnValueChanged(EventArgs.Empty);
            // Raising Validating commits the choice at once for bindings that write on validation.
            OnValidating(new CancelEventArgs());
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            EventHandler handler = ValueChanged;
            if (handler != null)
                handler(this, e);
        }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout(false);
        }
    }
}
