using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    public static class ElementHelper
    {
        /// <summary>The first element of type T in the visual tree below (and including) the given one; null if none.</summary>
        public static T FindVisual<T>(DependencyObject parent) where T : DependencyObject
        {
            T found = null;
            FindVisual(parent, ref found);
            return found;
        }

        /// <summary>Searches the visual tree below the given element depth first; true when an element of type T was found.</summary>
        public static bool FindVisual<T>(DependencyObject parent, ref T found) where T : DependencyObject
        {
            if (parent == null)
                return false;
            T match = parent as T;
            if (match != null)
            {
                found = match;
                return true;
            }
            if (!(parent is Visual) && !(parent is System.Windows.Media.Media3D.Visual3D))
                return false;
            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                if (FindVisual(VisualTreeHelper.GetChild(parent, i), ref found))
                    return true;
            }
            return false;
        }

        /// <summary>The expression that the binding of the named property runs its value through; null when there is none.</summary>
        public static string GetExpressionName(DependencyObject dependencyObject, string propertyName)
        {
            if (dependencyObject == null || string.IsNullOrEmpty(propertyName))
                return null;
            DependencyPropertyDescriptor descriptor = DependencyPropertyDescriptor.FromName(propertyName, dependencyObject.GetType(), dependencyObject.GetType());
            if (descriptor == null)
                return null;
            Binding binding = BindingOperations.GetBinding(dependencyObject, descriptor.DependencyProperty);
            IExpressionConverter converter = binding == null ? null : binding.Converter as IExpressionConverter;
            return converter == null ? null : converter.ExpressionName;
        }
    }
}
