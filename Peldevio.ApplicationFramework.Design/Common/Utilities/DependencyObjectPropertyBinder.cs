using System.Windows;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    public static class DependencyObjectPropertyBinder
    {
        /// <summary>
        /// The resource key under which an element keeps the converter of its property's binding. The element
        /// itself (or null) gives the property's key; another owner (an interval of a list, which shares its
        /// property with the other intervals) gets a key of its own.
        /// </summary>
        public static string GetConverterKeyName(DependencyProperty dependencyProperty, object owner)
        {
            string key = dependencyProperty.OwnerType.Name + "." + dependencyProperty.Name + "Converter";
            if (owner == null || owner is FrameworkElement)
                return key;
            return key + "#" + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(owner);
        }
    }
}
