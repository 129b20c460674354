using System;
using System.Windows;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>Shared steps of the designer's dynamics converters.</summary>
    internal static class DesignTimeValue
    {
        /// <summary>A condition as the value a property of the target type takes (Visibility or bool).</summary>
        public static object FromCondition(bool condition, Type targetType)
        {
            if (targetType == typeof(Visibility))
                return condition ? Visibility.Visible : Visibility.Collapsed;
            return condition;
        }

        /// <summary>A property value (Visibility or bool) as a condition.</summary>
        public static bool ToCondition(object value)
        {
            if (value is Visibility)
                return (Visibility)value == Visibility.Visible;
            return value is bool && (bool)value;
        }
    }
}
