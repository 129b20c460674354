using System.ComponentModel;
using System.Windows.Controls;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;

namespace Peldevio.ApplicationFramework.Controls.DataGrids
{
    /// <summary>
    /// Wraps a TypeConverter as a ValidationRule
    /// </summary>
    internal partial class TypeConverterValidationRule : ValidationRule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="typeConverter">TypeConverter to use for validation</param>
        /// <exception cref="Peldevio.ApplicationFramework.Common.Utilities.Assertion.AssertNullException">If the provided TypeConverter is null</exception>
        public TypeConverterValidationRule(TypeConverter typeConverter)
        {
            // The converter is required up front, so every later use can rely on it being present.
            Assert.IsNotNull(typeConverter, "Provided typeConverter is null");
            _typeConverter = typeConverter;
        }

        #region fields

        /// <summary>
        /// Set once in the constructor and never replaced.
        /// </summary>
        private readonly TypeConverter _typeConverter;

        #endregion

        /// <summary>
        /// A value is valid when the converter can turn it into the column's type; otherwise the
        /// converter's message tells why not.
        /// </summary>
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            if (value == null)
                return ValidationResult.ValidResult;
            try
            {
                _typeConverter.ConvertFrom(null, cultureInfo, value);
                return ValidationResult.ValidResult;
            }
            catch (System.Exception e)
            {
                return new ValidationResult(false, e.Message);
            }
        }
    }
}
