using System;
using System.ComponentModel;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Tools.Alarm
{
    /// <summary>
    /// One alarm: its Value (bound to a data item) meets the condition when it compares with TriggerValue as
    /// ComparerType says. The alarm server turns the changes of the condition into alarm events.
    /// </summary>
    public class AlarmItem : BindableObject, ISupportInitialize
    {
        private VariantValue m_Value;
        private bool m_Initializing;

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public string GroupName { get; set; }

        public Guid GroupId { get; set; }

        public string DefaultText { get; set; }

        /// <summary>The alarm text in the current language.</summary>
        public string StaticText { get; set; }

        public DynamicString DynamicString { get; set; }

        public ComparerTypes ComparerType { get; set; }

        public object TriggerValue { get; set; }

        /// <summary>The value is taken as a bool (0/1) before it is compared.</summary>
        public bool IsDigitalValue { get; set; }

        /// <summary>An event that goes inactive stays listed (Inactive) until it is acknowledged.</summary>
        public bool AcknowledgeRequired { get; set; }

        /// <summary>A repeated activation counts on the item's last event instead of adding a new one.</summary>
        public bool RepeatCount { get; set; }

        /// <summary>Whether the events are kept in the alarm history (not used by this panel).</summary>
        public bool History { get; set; }

        public bool EnableDistribution { get; set; }

        public object Contacts { get; set; }

        public object OutputDevices { get; set; }

        public VariantValue Value
        {
            get { return m_Value; }
            set
            {
                m_Value = value;
                OnPropertyChanged("Value");
                if (!m_Initializing)
                    OnValueChanged();
            }
        }

        /// <summary>The text shown for the item's events.</summary>
        public string Text
        {
            get
            {
                if (!string.IsNullOrEmpty(StaticText))
                    return StaticText;
                if (DynamicString != null && !string.IsNullOrEmpty(DynamicString.Text))
                    return DynamicString.Text;
                return DefaultText ?? Name;
            }
        }

        public bool IsConditionMet
        {
            get
            {
                VariantValue value = IsDigitalValue ? (VariantValue)m_Value.ToBoolean() : m_Value;
                bool equal = value == new VariantValue(TriggerValue);
                return ComparerType == ComparerTypes.Equals ? equal : !equal;
            }
        }

        internal event EventHandler ValueChanged;

        private void OnValueChanged()
        {
            EventHandler handler = ValueChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public void BeginInit()
        {
            m_Initializing = true;
        }

        public void EndInit()
        {
            m_Initializing = false;
        }
    }
}
