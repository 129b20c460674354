using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Common
{
    /// <summary>Base of the plain data objects that notify their property changes.</summary>
    public abstract class NotifyPropertyChangedCF : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void FirePropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }
    }
}
