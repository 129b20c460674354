namespace Peldevio.ApplicationFramework.Common.Data
{
    /// <summary>One value that a view binds to (Value) and that tells of its changes.</summary>
    public class Observable<T> : NotifyPropertyChanged
    {
        private readonly System.Action<T> m_ValueChanged;
        private T m_Value;

        public Observable()
        {
        }

        public Observable(T value)
        {
            m_Value = value;
        }

        /// <summary>valueChanged is called with the new value after each change (not for the initial value).</summary>
        public Observable(T value, System.Action<T> valueChanged)
        {
            m_Value = value;
            m_ValueChanged = valueChanged;
        }

        public T Value
        {
            get { return m_Value; }
            set
            {
                if (SetAndFirePropertyChanged("Value", ref m_Value, value) && m_ValueChanged != null)
                    m_ValueChanged(value);
            }
        }

        public bool IsNull
        {
            get { return m_Value == null; }
        }

        public override string ToString()
        {
            return m_Value == null ? string.Empty : m_Value.ToString();
        }
    }
}
