using System;
using System.ComponentModel;
using System.Windows.Data;

using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
    /// <summary>
    /// Converts a binder converter's DefaultValue to and from text using the TypeConverter of the
    /// bound property's type.
    /// </summary>
    public class DesignTimeValueDynamicsHelper : IDesignTimeValueDynamicsHelper
    {
        /// <summary>
        /// Update the design time value using a specific converter.
        /// </summary>
        /// <typeparam name="T">Specific type of Convert<see cref="IValueConverter"/>.</typeparam>
        /// <param name="dynamicsBinder">Dynamics binder.</param>
        /// <returns>String representation of the default value, if a proper type convert can be found; otherwise empty string.</returns>
        protected virtual string UpdateDesignTimeValue<T>(IDynamicsBinder dynamicsBinder) where T : class, IDynamicsDefaultValue, IValueConverter
        {
            var dynamicsDefaultValueProvider = dynamicsBinder.Converter as T;
            // A converter that is not a T, or has no default value yet, yields an empty string
            // rather than an error.
            if (dynamicsDefaultValueProvider == null || dynamicsDefaultValueProvider.DefaultValue == null)
            {
                return String.Empty;
            }
            var converter = TypeDescriptor.GetConverter(dynamicsBinder.DependencyProperty.PropertyType);
            if (converter == null)
            {
                // Without a type converter the value's own ToString is used as a fallback.
                return dynamicsDefaultValueProvider.DefaultValue.ToString();
            }

            // Conversion failures give an empty string, so the editor shows a blank field instead
            // of throwing.
            try
            {
                return converter.ConvertToString(dynamicsDefaultValueProvider.DefaultValue);
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Set the design time value using a specific converter.
        /// </summary>
        /// <typeparam name="T">Specific type of Convert<see cref="IValueConverter"/>.</typeparam>
        /// <param name="dynamicsBinder">Dynamics binder.</param>
        /// <param name="value">String representation of the default value.</param>
        protected virtual void SetDesignTimeValue<T>(IDynamicsBinder dynamicsBinder, string value) where T : class, IDynamicsDefaultValue, IValueConverter
        {
            // No converter for the property type means the text cannot be parsed, so the stored
            // default stays unchanged.
            var converter = TypeDescriptor.GetConverter(dynamicsBinder.DependencyProperty.PropertyType);
            if (converter == null)
            {
                return;
            }

            // Only converters of type T carry a DefaultValue; any other converter is left
            // untouched.
            var dynamicsDefaultValueProvider = dynamicsBinder.Converter as T;
            if (dynamicsDefaultValueProvider == null)
            {
                return;
            }

            try
            {
                dynamicsDefaultValueProvider.DefaultValue = converter.ConvertFromString(value);
            }
            catch (Exception)
            {
                // Text the converter cannot parse leaves the stored default unchanged; an empty
                // text clears it (null, no default).
                if (string.IsNullOrEmpty(value))
                {
                    dynamicsDefaultValueProvider.DefaultValue = null;
                }
            }
        }

        #region IDesignTimeValueDynamicsHelper Members
        /// <summary>
        /// Update the design time value using a specific converter.
        /// </summary>
        /// <typeparam name="T">Specific type of Convert<see cref="IValueConverter"/>.</typeparam>
        /// <param name="dynamicsBinder">Dynamics binder.</param>
        /// <returns>String representation of the default value, if a proper type convert can be found; otherwise empty string.</returns>
        string IDesignTimeValueDynamicsHelper.UpdateDesignTimeValue<T>(IDynamicsBinder dynamicsBinder)
        {
            return this.UpdateDesignTimeValue<T>(dynamicsBinder);
        }

        /// <summary>
        /// Set the design time value using a specific converter.
        /// </summary>
        /// <typeparam name="T">Specific type of Convert<see cref="IValueConverter"/>.</typeparam>
        /// <param name="dynamicsBinder">Dynamics binder.</param>
        /// <param name="value">String representation of the default value.</param>
        void IDesignTimeValueDynamicsHelper.SetDesignTimeValue<T>(IDynamicsBinder dynamicsBinder, string value)
        {
            this.SetDesignTimeValue<T>(dynamicsBinder, value);
        }
        #endregion
    }
}
