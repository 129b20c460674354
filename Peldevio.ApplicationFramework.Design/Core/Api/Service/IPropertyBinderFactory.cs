using System.Collections;

namespace Core.Api.Service
{
    /// <summary>Gives the property binder that binds an object's properties to data sources at design time.</summary>
    public interface IPropertyBinderFactory
    {
        IPropertyBinder GetPropertyBinder(object target);

        /// <summary>Whether all the given objects can be bound to data.</summary>
        bool IsDataBindingSupported(ICollection targets);
    }
}
