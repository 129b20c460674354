using System.Collections.Generic;
using System.ComponentModel;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Tools.OpcClient
{
    /// <summary>
    /// Reads a set of tags from the controller at once whenever the value of its trigger tag changes, instead of
    /// waiting for their poll. It is armed at EndInit.
    /// </summary>
    public class DataTrigger : ISupportInitialize
    {
        private readonly List<GlobalDataItem> m_DataItems = new List<GlobalDataItem>();
        private DataItemBase m_ArmedOn;

        public string Name { get; set; }

        public DataItemBase TriggerItem { get; set; }

        public List<GlobalDataItem> DataItems
        {
            get { return m_DataItems; }
        }

        void ISupportInitialize.BeginInit()
        {
            if (m_ArmedOn != null)
                m_ArmedOn.ValueChange -= OnTrigger;
            m_ArmedOn = null;
        }

        void ISupportInitialize.EndInit()
        {
            m_ArmedOn = TriggerItem;
            if (m_ArmedOn != null)
                m_ArmedOn.ValueChange += OnTrigger;
        }

        private void OnTrigger(object sender, ValueChangedEventArgs e)
        {
            foreach (GlobalDataItem item in m_DataItems)
                item.Read();
        }
    }
}
