namespace Peldevio.ApplicationFramework.Common.Data
{
    /// <summary>One value that a view binds to (Value) and that tells of its changes.</summary>
    public class Observable<T> : NotifyPropertyChanged
    {
        private T m_Value;

        public Observable()
        {
        }

        public Observable(T value)
        {
            m_Value = value;
        }

        public T Value
        {
            get { return m_Value; }
            set { SetAndFirePropertyChanged("Value", ref m_Value, value); }
        }

        public override string ToString()
        {
            return m_Value == null ? string.Empty : m_Value.ToString();
        }
    }
}
