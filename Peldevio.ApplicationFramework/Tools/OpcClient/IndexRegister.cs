using System;
using System.ComponentModel;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Tools.OpcClient
{
    /// <summary>
    /// An index register of a controller: its value, taken from the tag named by DataConnection ("Tags.X"), moves the
    /// address of the tags that use its number by that many places.
    /// </summary>
    public class IndexRegister : ISupportInitialize
    {
        private DataItemBase m_Source;

        public string ControllerName { get; set; }

        public string DataConnection { get; set; }

        public short IndexNumber { get; set; }

        public string Name { get; set; }

        public bool IsInitializing { get; private set; }

        public int Value
        {
            get { return m_Source == null ? 0 : (int)m_Source.Value; }
        }

        /// <summary>Raised when the value of the connected tag changes.</summary>
        public event EventHandler Changed;

        public void Connect(DataItemBase source)
        {
            if (m_Source != null)
                m_Source.ValueChange -= OnSourceValueChange;
            m_Source = source;
            if (m_Source != null)
                m_Source.ValueChange += OnSourceValueChange;
        }

        private void OnSourceValueChange(object sender, ValueChangedEventArgs e)
        {
            EventHandler changed = Changed;
            if (changed != null && !IsInitializing)
                changed(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit()
        {
            IsInitializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            IsInitializing = false;
        }
    }
}
