using System.ComponentModel;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Events;

namespace Peldevio.ApplicationFramework.Tools.OpcClient
{
    /// <summary>
    /// A data item (tag): a named value that tells when it changes (ValueChange, and PropertyChanged "Value" for bindings).
    /// </summary>
    public class DataItemBase : INotifyPropertyChanged
    {
        private VariantValue m_Value;

        public event ValueChangedEventHandler ValueChange;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Name { get; set; }

        public virtual VariantValue Value
        {
            get { return m_Value; }
            set { SetValue(value); }
        }

        /// <summary>Holds a new value; when it differs from the old one, raises ValueChange and PropertyChanged.</summary>
        protected internal void SetValue(VariantValue value)
        {
            VariantValue old = m_Value;
            m_Value = value;
            if (old.Equals(value))
                return;
            ValueChangedEventHandler valueChange = ValueChange;
            if (valueChange != null)
                valueChange(this, new ValueChangedEventArgs(old, value));
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs("Value"));
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
