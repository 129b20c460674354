using System.ComponentModel;
using System.Linq;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>Finds the property of an object that holds its texts by value range (a StringIntervalMapper).</summary>
    public static class StringIntervalHelper
    {
        /// <summary>The object's property of type StringIntervalMapper, or null.</summary>
        public static PropertyDescriptor GetMultiTextDecoratedProperty(object target)
        {
            return target == null ? null : TypeDescriptor.GetProperties(target).Cast<PropertyDescriptor>()
                .FirstOrDefault(property => typeof(StringIntervalMapper).IsAssignableFrom(property.PropertyType));
        }

        /// <summary>The object's text intervals, or null when it has none.</summary>
        public static StringIntervalMapper GetStringIntervalMapper(object target)
        {
            PropertyDescriptor property = GetMultiTextDecoratedProperty(target);
            return property == null ? null : (StringIntervalMapper)property.GetValue(target);
        }
    }
}
