using System;
using System.Globalization;
using System.Windows.Data;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>A value in seconds to a TimeSpan (as TimeSpanSecondsConverterCF at run time); DefaultValue is shown while there is no value.</summary>
    public class TimeSpanSecondsConverter : IValueConverter
    {
        private static readonly TimeSpanSecondsConverterCF m_Runtime = new TimeSpanSecondsConverterCF();

        public object DefaultValue { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? DefaultValue : m_Runtime.Convert(value, targetType);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return m_Runtime.ConvertBack(value, targetType);
        }
    }
}
