using System;
using Core.Controls.Api.Bindings.PropertyBinders;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>A tag's value in seconds to a TimeSpan, and a TimeSpan back to seconds.</summary>
    public class TimeSpanSecondsConverterCF : IValueConverterCF
    {
        public object Convert(object value, Type targetType)
        {
            return TimeSpan.FromSeconds(new VariantValue(value).ToDouble());
        }

        public object ConvertBack(object value, Type targetType)
        {
            double seconds = value is TimeSpan ? ((TimeSpan)value).TotalSeconds : new VariantValue(value).ToDouble();
            return VariantValueConverterCF.ChangeType(seconds, targetType);
        }
    }
}
