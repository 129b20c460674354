using System;
using System.Globalization;
using Core.Controls.Api.Bindings.PropertyBinders;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>
    /// Converts a tag's value to the type of the bound property (number, text, bool, enum, VariantValue) and a
    /// property's value back to a VariantValue.
    /// </summary>
    public class VariantValueConverterCF : IValueConverterCF
    {
        private static readonly VariantValueConverterCF s_Default = new VariantValueConverterCF();

        public static VariantValueConverterCF Default
        {
            get { return s_Default; }
        }

        public object Convert(object value, Type targetType)
        {
            return ChangeType(new VariantValue(value), targetType);
        }

        public object ConvertBack(object value, Type targetType)
        {
            return ChangeType(new VariantValue(value), targetType);
        }

        /// <summary>The value as the given type; an empty value as that type's zero (null for a reference type).</summary>
        public static object ChangeType(VariantValue value, Type targetType)
        {
            Type type = targetType == null ? typeof(object) : Nullable.GetUnderlyingType(targetType) ?? targetType;
            if (type == typeof(VariantValue))
                return value;
            if (type == typeof(object))
                return value.Value;
            if (type == typeof(string))
                return value.ToString();
            if (type == typeof(bool))
                return value.ToBoolean();
            if (value.IsEmpty)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value.Value))
                return value.Value;
            if (type.IsEnum)
                return Enum.ToObject(type, (long)value);
            if (type == typeof(double) || type == typeof(float) || type == typeof(decimal))
                return System.Convert.ChangeType(value.ToDouble(), type, CultureInfo.InvariantCulture);
            if (typeof(IConvertible).IsAssignableFrom(type))
                return System.Convert.ChangeType(Math.Round(value.ToDouble()), type, CultureInfo.InvariantCulture);
            return System.Convert.ChangeType(value.Value, type, CultureInfo.InvariantCulture);
        }
    }
}
