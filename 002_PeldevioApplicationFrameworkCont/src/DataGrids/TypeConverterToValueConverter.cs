using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Data;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;

namespace Peldevio.ApplicationFramework.Controls.DataGrids
{
    /// <summary>
    /// Wraps a TypeConverter as a IValueConverter
    /// </summary>
    internal class TypeConverterToValueConverter : IValueConverter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="typeConverter">TypeConverter used for the conversion.</param>
        /// <exception cref="Peldevio.ApplicationFramework.Common.Utilities.Assertion.AssertNullException">Thrown when typeConverter is null.</exception>
        public TypeConverterToValueConverter(TypeConverter typeConverter)
        {
            Assert.IsNotNull(typeConverter, "typeConverter is null");
            _typeConverter = typeConverter;
        }

        #region Convert

        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A converted value. If the method returns null, the valid null value is used.</returns>
        /// <exception cref="System.NotSupportedException">Thrown if the provided target type can not be converted.</exception>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Checked before converting so an unsupported target type fails as
            // NotSupportedException rather than whatever ConvertTo itself would raise.
            if (!_typeConverter.CanConvertTo(targetType))
            {
                ThrowNotSupportedException(string.Format("Can not convert value {0} to type {1}", value, targetType));
            }

            // The culture argument is not forwarded, so ConvertTo uses its own default culture.
            return _typeConverter.ConvertTo(value, targetType);
        }

        #endregion

        #region ConvertBack

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>A converted value. If the method returns null, the valid null value is used.</returns>
        /// <exception cref="System.NotSupportedException">Thrown if the provided targetType can not be converted.</exception>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Validity is checked first so invalid input fails as NotSupportedException with the
            // offending value in the message.
            if (!_typeConverter.IsValid(value))
            {
                ThrowNotSupportedException(string.Format("Value {0} is not a valid value", value));
            }

            // The targetType argument is not consulted; the result type is whatever the wrapped
            // converter produces from the value.
            return _typeConverter.ConvertFrom(value);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Throws a NotSupportedException with the provided message.
        /// </summary>
        /// <param name="message">The message to use for the exception.</param>
        /// <exception cref="System.NotSupportedException">Always thrown.</exception>
        private static void ThrowNotSupportedException(string message)
        {
            // Kept separate so Convert and ConvertBack share one throw point.
            throw new System.NotSupportedException(message);
        }

        #endregion

        #region Fields

        private readonly TypeConverter _typeConverter;

        #endregion
    }
}
