using System;
using System.Globalization;
using System.Windows.Data;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>Hands a data value to the property as it is (as RawConverterCF at run time); DefaultValue is shown while there is no value.</summary>
    public class RawConverter : IValueConverter
    {
        public object DefaultValue { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? DefaultValue : RawConverterCF.Default.Convert(value, targetType);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return RawConverterCF.Default.ConvertBack(value, targetType);
        }
    }
}
