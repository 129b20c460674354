using System;
using System.Windows.Data;
using Core.Controls.Api.Bindings.DataSources;

namespace Core.Api.Service
{
    /// <summary>Binds the properties (by name) of the objects it supports to data sources.</summary>
    public interface IPropertyBinder
    {
        /// <summary>The binding of the property, or null when it is not bound.</summary>
        object GetBinding(object target, string propertyName);

        void ClearBinding(object target, string propertyName, bool clearValue);

        /// <summary>The name of the data item bound to the object's default property.</summary>
        string GetBoundDataItemName(object target);

        string GetBoundDataItemName(object target, string propertyName);

        BindingSourceDescription GetBindingSourceDescription(object target, string propertyName);

        Core.Controls.Api.Bindings.PropertyBinders.IValueConverterCF GetValueConverter(object target, string propertyName);

        /// <summary>The type of value the binding's source delivers.</summary>
        Type GetDataSourceType(BindingDescription description);

        void Bind(BindingDescription description, IValueConverter converter, object converterParameter);

        void BindToDataItem(object target, string dataItemName, string propertyName, IValueConverter converter);
    }
}
