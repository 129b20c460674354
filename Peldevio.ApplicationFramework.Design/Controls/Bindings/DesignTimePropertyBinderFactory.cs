using System.Windows;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common.Service;

namespace Peldevio.ApplicationFramework.Controls.Bindings
{
    /// <summary>Gives the property binder of a designed object: from the binder factory of its designer, else the
    /// one the application registered.</summary>
    public static class DesignTimePropertyBinderFactory
    {
        /// <summary>The object's binder, or null when no factory can bind it.</summary>
        public static PropertyBinder GetPropertyBinder(object target)
        {
            IPropertyBinderFactory factory = (target as DependencyObject).GetServiceSafe<IPropertyBinderFactory>()
                ?? ServiceContainerCF.GetServiceSafe<IPropertyBinderFactory>();
            IPropertyBinder binder = factory == null ? null : factory.GetPropertyBinder(target);
            return binder == null ? null : new PropertyBinder(binder);
        }
    }
}
