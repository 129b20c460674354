using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Peldevio.ApplicationFramework.Common.Data
{
    /// <summary>Base of the view models: raises PropertyChanged, by name or by a property expression.</summary>
    public abstract class NotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, e);
        }

        protected void FirePropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Raises PropertyChanged for the property the expression reads; an expression that reads no single property raises it for all of them.</summary>
        protected void FirePropertyChanged<T>(Expression<Func<T>> property)
        {
            FirePropertyChanged(NotifyPropertyChangedHelper.GetPropertyName(property) ?? string.Empty);
        }

        /// <summary>Stores the value and raises PropertyChanged when it differs from the field; true if it did.</summary>
        protected bool SetAndFirePropertyChanged<T>(Expression<Func<T>> property, ref T field, T value)
        {
            return SetAndFirePropertyChanged(NotifyPropertyChangedHelper.GetPropertyName(property), ref field, value);
        }

        protected bool SetAndFirePropertyChanged<T>(string propertyName, ref T field, T value)
        {
            if (Equals(field, value))
                return false;
            field = value;
            FirePropertyChanged(propertyName);
            return true;
        }
    }
}
