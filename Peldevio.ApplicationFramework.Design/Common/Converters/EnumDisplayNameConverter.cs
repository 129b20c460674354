using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;

namespace Peldevio.ApplicationFramework.Common.Converters
{
    /// <summary>Shows the values of an enumeration (Type) by their Description, else their names, and reads them back.</summary>
    public class EnumDisplayNameConverter : IValueConverter
    {
        public Type Type { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return string.Empty;
            FieldInfo field = value.GetType().GetField(value.ToString());
            DescriptionAttribute description = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return description != null ? description.Description : value.ToString();
        }

        /// <summary>A display name back to its value of Type; nothing for a name that no value has.</summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Type type = Type ?? targetType;
            if (value == null || type == null || !type.IsEnum)
                return Binding.DoNothing;
            foreach (object enumValue in Enum.GetValues(type))
            {
                if (Equals(Convert(enumValue, typeof(string), parameter, culture), value))
                    return enumValue;
            }
            return Binding.DoNothing;
        }
    }
}
