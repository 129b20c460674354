using System.Windows;
using System.Windows.Data;
using Core.Controls.Api.Bindings.DataSources;

namespace Core.Api.Service
{
    /// <summary>The property binder of WPF objects: it binds dependency properties.</summary>
    public interface IPropertyBinderWpf : IPropertyBinder
    {
        BindingExpressionBase GetBinding(object target, DependencyProperty property);

        string GetBoundDataItemName(DependencyObject target, DependencyProperty property);

        /// <summary>The name of the data item that the binding reads.</summary>
        string GetBoundDataItemName(Binding binding);

        BindingSourceDescription GetBindingSourceDescription(DependencyObject target, DependencyProperty property);

        void BindToDataItem(DependencyObject target, DependencyProperty property, string dataItemName, IValueConverter converter);

        /// <summary>The binding of the property to a text of the text library, or null.</summary>
        Binding GetMultiLanguageBinding(FrameworkElement target, DependencyProperty property);
    }
}
