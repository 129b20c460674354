using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Common.Utilities.PropertyChangeHelpers
{
    /// <summary>Raises PropertyChanged on behalf of a control that can't derive from a notifying base.</summary>
    public class NotifyPropertyChangedHelperCF
    {
        private readonly object m_Sender;

        public NotifyPropertyChangedHelperCF(object sender)
        {
            m_Sender = sender;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void FirePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(m_Sender, new PropertyChangedEventArgs(propertyName));
        }
    }
}
