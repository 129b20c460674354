using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ControllerStub;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Tools.OpcClient
{
    /// <summary>
    /// The panel's link to its controller: holds the tags (added with Add), reads them from the controller with their
    /// poll groups and writes the values set on them, moves indexed addresses by the index registers, and gives the
    /// system tags their values. Polling starts at EndInit, on the thread that runs it.
    /// </summary>
    public class GlobalController : Component, ISupportInitialize
    {
        private readonly List<IndexRegister> m_IndexRegisters = new List<IndexRegister>();
        private readonly List<GlobalDataItem> m_DataItems = new List<GlobalDataItem>();
        private readonly List<SystemDataItem> m_SystemDataItems = new List<SystemDataItem>();
        private readonly List<PollGroup> m_PollGroups = new List<PollGroup>();
        private ControllerDevice m_Device;
        private Timer m_SystemTimer;

        /// <summary>The controller the tags are read from and written to.</summary>
        public string ControllerName { get; set; }

        public List<IndexRegister> IndexRegisters
        {
            get { return m_IndexRegisters; }
        }

        public bool IsInitializing { get; private set; }

        public ControllerDevice Device
        {
            get
            {
                if (m_Device == null && !string.IsNullOrEmpty(ControllerName))
                    m_Device = ControllerDevice.Get(ControllerName);
                return m_Device;
            }
        }

        public void Add(GlobalDataItem item)
        {
            item.Controller = this;
            item.Value = item.Coerce(item.Value);
            m_DataItems.Add(item);
        }

        public void Add(SystemDataItem item)
        {
            m_SystemDataItems.Add(item);
        }

        /// <summary>The register a tag stands for now: its address, moved by its index register if it has one.</summary>
        public string AddressOf(GlobalDataItem item)
        {
            if (item.IndexRegisterNumber != 0)
                foreach (IndexRegister register in m_IndexRegisters)
                    if (register.IndexNumber == item.IndexRegisterNumber)
                        return item.Address + "[" + register.Value + "]";
            return item.Address;
        }

        internal void Read(GlobalDataItem item)
        {
            if (string.IsNullOrEmpty(item.Address) || Device == null)
                return;
            try
            {
                object value;
                if (Device.TryRead(AddressOf(item), out value))
                    item.SetValue(item.Coerce(new VariantValue(value)));
                SetCommunicationErrors(0);
            }
            catch (IOException)
            {
                SetCommunicationErrors(1);
            }
        }

        internal void Write(GlobalDataItem item, VariantValue value)
        {
            if (IsInitializing || Device == null)
                return;
            try
            {
                Device.Write(AddressOf(item), value.Value);
                SetCommunicationErrors(0);
            }
            catch (IOException)
            {
                SetCommunicationErrors(1);
            }
        }

        private void SetCommunicationErrors(int errors)
        {
            foreach (SystemDataItem item in m_SystemDataItems)
                if (item.SystemTag == SystemTag.CommunicationErrors)
                    item.SetValue(errors);
        }

        /// <summary>Reads every tag from the controller now.</summary>
        public void ReadAll()
        {
            foreach (GlobalDataItem item in m_DataItems.ToArray())
                Read(item);
        }

        /// <summary>Connects the index registers to the tags they follow and the current-user tags to the security service.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void ConnectDataBindings()
        {
            foreach (IndexRegister register in m_IndexRegisters)
            {
                register.Connect(FindDataItem(register.DataConnection));
                register.Changed -= OnIndexRegisterChanged;
                register.Changed += OnIndexRegisterChanged;
            }
            foreach (SystemDataItem item in m_SystemDataItems)
                if (item.SystemTag == SystemTag.CurrentUser)
                    item.ConnectSecurity();
        }

        // "Name.Item": an item of this controller when Name is its own class name, else of that global object.
        private DataItemBase FindDataItem(string name)
        {
            int dot = name == null ? -1 : name.IndexOf('.');
            if (dot > 0 && name.Substring(0, dot) == GetType().Name)
            {
                PropertyInfo property = GetType().GetProperty(name.Substring(dot + 1));
                return property == null ? null : property.GetValue(this, null) as DataItemBase;
            }
            return name == null ? null : DataItemProxyFactory.CreateProxy(name).DataItem;
        }

        private void OnIndexRegisterChanged(object sender, EventArgs e)
        {
            short number = ((IndexRegister)sender).IndexNumber;
            foreach (GlobalDataItem item in m_DataItems.ToArray())
                if (item.IndexRegisterNumber == number)
                    Read(item);
        }

        /// <summary>A controller has no texts of its own; the generated class adds its own.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected virtual void ApplyLanguage()
        {
        }

        void ISupportInitialize.BeginInit()
        {
            IsInitializing = true;
        }

        /// <summary>Reads every tag once and starts the poll groups and the system tags' readings.</summary>
        void ISupportInitialize.EndInit()
        {
            IsInitializing = false;
            foreach (GlobalDataItem item in m_DataItems)
                if (item.PollGroup != null && !m_PollGroups.Contains(item.PollGroup))
                    m_PollGroups.Add(item.PollGroup);
            ReadAll();
            RefreshSystemDataItems();
            foreach (PollGroup group in m_PollGroups)
                group.Start();
            m_SystemTimer = new Timer();
            m_SystemTimer.Interval = 1000;
            m_SystemTimer.Tick += delegate { RefreshSystemDataItems(); };
            m_SystemTimer.Start();
        }

        public void RefreshSystemDataItems()
        {
            foreach (SystemDataItem item in m_SystemDataItems)
                item.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (PollGroup group in m_PollGroups)
                    group.Stop();
                if (m_SystemTimer != null)
                    m_SystemTimer.Dispose();
                m_SystemTimer = null;
                foreach (SystemDataItem item in m_SystemDataItems)
                    item.DisconnectSecurity();
            }
            base.Dispose(disposing);
        }
    }
}
