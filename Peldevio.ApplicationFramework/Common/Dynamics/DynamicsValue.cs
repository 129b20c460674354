using System;
using System.Globalization;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>Reads the value a converter is given (a VariantValue or a plain value) as a number.</summary>
    public static class DynamicsValue
    {
        public static bool TryGetNumber(object value, out double number)
        {
            number = 0;
            if (value is VariantValue)
                value = ((VariantValue)value).Value;
            if (value == null)
                return false;
            if (value is bool)
            {
                number = (bool)value ? 1 : 0;
                return true;
            }
            if (value is string)
                return double.TryParse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
            if (!(value is IConvertible) || value is DateTime)
                return false;
            number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            return true;
        }

        /// <summary>A number as the type a data item takes (a VariantValue, or a plain double).</summary>
        public static object ToSourceValue(double number, Type targetType)
        {
            if (targetType == typeof(VariantValue) || targetType == null || targetType == typeof(object))
                return new VariantValue(number);
            return Convert.ChangeType(number, targetType, CultureInfo.InvariantCulture);
        }
    }
}
