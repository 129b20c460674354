using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Common.Alias.Entities
{
    /// <summary>Base of the alias entities: tells of changes to its properties.</summary>
    public abstract class AliasBaseCF : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void FirePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
