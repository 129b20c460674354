using System.ComponentModel;

namespace Core.Controls.Api.Bindings.DataSources
{
    /// <summary>The property a data source is bound to when no property is named: the target's default property.</summary>
    public static class BindingTargetExtensions
    {
        /// <summary>The name of the target's default property (its DefaultPropertyAttribute), or null when it has none.</summary>
        public static string GetDefaultProperty(this object target)
        {
            PropertyDescriptor property = TypeDescriptor.GetDefaultProperty(target);
            return property == null ? null : property.Name;
        }

        /// <summary>The property name, or the target's default property when the name is null or empty.</summary>
        public static string OrDefaultPropertyIfNull(this string propertyName, object target)
        {
            return string.IsNullOrEmpty(propertyName) ? target.GetDefaultProperty() : propertyName;
        }
    }
}
