using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Globalization;
using System.Collections;
using Interfaces = Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Action
{
    /// <summary>
    /// Describes the visible state of a collection of ActionComboBoxItems.
    /// </summary>
    public class CollapsedGroupConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        protected virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only nullable-bool targets are supported. Any other target type gets null.
            if (targetType != typeof(Nullable<bool>)) return null;
            
            // value must be an ICollection. Anything else, including null, converts to false
            // in the same way as an empty collection.
            ICollection collection = value as ICollection;
            if (collection == null) return false;
            IEnumerator enumerator = collection.GetEnumerator();
            try
            {
                // The first IGroupItemCollapsible decides the result. Items of other types are
                // skipped, and later collapsible items are ignored.
                while (enumerator.MoveNext())
                {
                    Interfaces.IGroupItemCollapsible item = enumerator.Current as Interfaces.IGroupItemCollapsible;
                    if (item != null)
                        return item.IsVisible; 	        
                }
            }
            finally
            {
                // A non-generic IEnumerator may still implement IDisposable. It is released here
                // the same way foreach releases it.
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }
            
            // An empty collection, or one with no collapsible item, converts to false.
            return false;				                
        }

        /// <summary>
        /// Converts a value back.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        protected virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The converter is one-way. Two-way bindings throw on write-back.
            throw new NotSupportedException();
        }

        #region IValueConverter Members

        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(value, targetType, parameter, culture);
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ConvertBack(value, targetType, parameter, culture);
        }

        #endregion
    }
}
