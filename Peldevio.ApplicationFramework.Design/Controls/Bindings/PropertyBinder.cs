using System.Windows.Data;
using Core.Api.Service;
using Core.Controls.Api.Bindings.DataSources;
using Peldevio.ApplicationFramework.Interfaces.Bindings;

namespace Peldevio.ApplicationFramework.Controls.Bindings
{
    /// <summary>Binds the properties of a designed object to data sources and reads those bindings, through the
    /// property binder the designer gives for that object.</summary>
    public class PropertyBinder : IDesignTimePropertyBinder
    {
        private readonly IPropertyBinder m_Binder;

        public PropertyBinder(IPropertyBinder binder)
        {
            m_Binder = binder;
        }

        public BindingSourceDescription GetBindingSourceDescription(object target, string propertyName)
        {
            return m_Binder.GetBindingSourceDescription(target, propertyName);
        }

        public void Bind(BindingDescription bindingDescription, IValueConverter converter, object converterParameter = null)
        {
            m_Binder.Bind(bindingDescription, converter, converterParameter);
        }
    }
}
