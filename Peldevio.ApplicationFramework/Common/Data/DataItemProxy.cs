using System;
using System.ComponentModel;
using System.Reflection;
using Peldevio.ApplicationFramework.Common.Runtime;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interop.DataSource;
using Peldevio.ApplicationFramework.Tools.OpcClient;

namespace Peldevio.ApplicationFramework.Common.Data
{
    /// <summary>
    /// Stands for the data item of a name "Object.Item" (e.g. "Tags.RT_SuctionRate"): the item of that property of the
    /// global object of that name, found when first needed. Its Value is the item's; it tells when the item's value changes
    /// (PropertyChanged, and ValueChanged, which WinForms' own binding of a control listens to).
    /// </summary>
    public class DataItemProxy : INotifyPropertyChanged
    {
        private readonly string m_FullName;
        private DataItemBase m_DataItem;
        private PropertyChangedEventHandler m_PropertyChanged;
        private EventHandler m_ValueChanged;

        public DataItemProxy(string fullName)
        {
            m_FullName = fullName;
        }

        public string FullName
        {
            get { return m_FullName; }
        }

        /// <summary>The item, or null while the global object or its item is not there.</summary>
        public DataItemBase DataItem
        {
            get
            {
                if (m_DataItem == null)
                    Resolve();
                return m_DataItem;
            }
        }

        /// <summary>
        /// The controller data type of the item's values (Bit, which has none of its own, as UINT8). While the item is not
        /// there it is BEDT_INT8, a number, which no binding check refuses.
        /// </summary>
        public BEDATATYPE DataType
        {
            get
            {
                GlobalDataItem item = DataItem as GlobalDataItem;
                if (item == null)
                    return BEDATATYPE.BEDT_INT8;
                switch (item.DataType)
                {
                    case Tools.OpcClient.DataType.String:
                        return BEDATATYPE.BEDT_STRING;
                    case Tools.OpcClient.DataType.Real:
                        return BEDATATYPE.BEDT_REAL;
                    case Tools.OpcClient.DataType.Int32:
                        return BEDATATYPE.BEDT_INT32;
                    case Tools.OpcClient.DataType.Int16:
                        return BEDATATYPE.BEDT_INT16;
                    default:
                        return BEDATATYPE.BEDT_UINT8;
                }
            }
        }

        public VariantValue Value
        {
            get
            {
                DataItemBase item = DataItem;
                return item == null ? default(VariantValue) : item.Value;
            }
            set
            {
                DataItemBase item = DataItem;
                if (item != null)
                    item.Value = value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                bool first = m_PropertyChanged == null && m_ValueChanged == null;
                m_PropertyChanged += value;
                Listen(first);
            }
            remove
            {
                m_PropertyChanged -= value;
                Unlisten();
            }
        }

        public event EventHandler ValueChanged
        {
            add
            {
                bool first = m_PropertyChanged == null && m_ValueChanged == null;
                m_ValueChanged += value;
                Listen(first);
            }
            remove
            {
                m_ValueChanged -= value;
                Unlisten();
            }
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler handler = m_PropertyChanged;
            if (handler != null)
                handler(this, e);
            EventHandler valueChanged = m_ValueChanged;
            if (valueChanged != null)
                valueChanged(this, EventArgs.Empty);
        }

        // Starts relaying the item's changes when the first listener comes (or when the item is found).
        private void Listen(bool first)
        {
            if (m_DataItem == null)
                Resolve();
            else if (first)
                m_DataItem.PropertyChanged += OnItemPropertyChanged;
        }

        private void Unlisten()
        {
            if (m_PropertyChanged == null && m_ValueChanged == null && m_DataItem != null)
                m_DataItem.PropertyChanged -= OnItemPropertyChanged;
        }

        // Finds the item; from then on the proxy relays its changes to its own listeners.
        private void Resolve()
        {
            m_DataItem = Find(m_FullName);
            if (m_DataItem != null && (m_PropertyChanged != null || m_ValueChanged != null))
                m_DataItem.PropertyChanged += OnItemPropertyChanged;
        }

        private static DataItemBase Find(string fullName)
        {
            int dot = fullName == null ? -1 : fullName.IndexOf('.');
            if (dot <= 0)
                return null;
            object owner = GlobalsBase.GetObject(fullName.Substring(0, dot));
            if (owner == null)
                return null;
            PropertyInfo property = owner.GetType().GetProperty(fullName.Substring(dot + 1));
            return property == null ? null : property.GetValue(owner, null) as DataItemBase;
        }

        public override string ToString()
        {
            return m_FullName;
        }
    }
}
