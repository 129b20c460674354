using System;
using System.Globalization;
using System.Windows.Data;
using Peldevio.ApplicationFramework.Controls.AttributeConverters;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>Hands a data value to the property as it is (as RawConverterCF at run time); DefaultValue is shown while there is no value.</summary>
    [DynamicsConverter("Raw", "Gives the value to the property as it is", "Peldevio.ApplicationFramework.Controls.Dynamics.RawDynamicsEditor, Peldevio.ApplicationFramework.Controls")]
    public class RawConverter : IValueConverter, IDynamicsDefaultValue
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
