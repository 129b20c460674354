using System.ComponentModel;
using System.Windows;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Property grid metadata for one property of a type: category, display name, order, and
    /// whether it is bindable or blacklisted.
    /// </summary>
    public interface IObjectPropertyService
    {
        /// <summary>
        /// Raised after the cached metadata is cleared, so values fetched before may be stale.
        /// </summary>
        event EventHandler PropertyGridMetadataCacheCleared;
        void ClearPropertyGridMetadataCache();
        string GetCategory(Type type, PropertyDescriptor propertyDescriptor);
        string GetDisplayName(Type type, PropertyDescriptor propertyDescriptor);
        string GetDisplayName(DependencyObject dependencyObject, string propertyName);
        string GetDisplayNameFromName(Type type, PropertyDescriptor propertyDescriptor);
        int GetPropertyOrder(Type type, PropertyDescriptor propertyDescriptor);
        bool IsBindable(Type type, PropertyDescriptor propertyDescriptor);
        bool IsBlacklisted(Type type, PropertyDescriptor propertyDescriptor);
        bool SupportsDynamics(FrameworkElement frameworkElement, string propertyName);
    }
}
