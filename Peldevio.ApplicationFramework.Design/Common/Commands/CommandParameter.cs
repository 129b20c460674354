using System;
using System.ComponentModel;
using System.Globalization;

namespace Peldevio.ApplicationFramework.Common.Commands
{
    /// <summary>Turns a command parameter (often a string from XAML) into the type the command takes.</summary>
    internal static class CommandParameter
    {
        public static T Convert<T>(object parameter)
        {
            // A null parameter gives default(T): null for a reference type, zero or false for a
            // value type.
            if (parameter == null)
                return default(T);
            if (parameter is T)
                return (T)parameter;
            // For T = int?, the parameter is converted to int, which then boxes into the nullable
            // result.
            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            TypeConverter converter = TypeDescriptor.GetConverter(target);
            if (converter.CanConvertFrom(parameter.GetType()))
                return (T)converter.ConvertFrom(null, CultureInfo.InvariantCulture, parameter);
            // Throws when the parameter can't become the target type.
            return (T)System.Convert.ChangeType(parameter, target, CultureInfo.InvariantCulture);
        }
    }
}
