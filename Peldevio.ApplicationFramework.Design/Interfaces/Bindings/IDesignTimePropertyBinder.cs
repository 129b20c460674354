using Core.Controls.Api.Bindings.DataSources;

namespace Peldevio.ApplicationFramework.Interfaces.Bindings
{
    public interface IDesignTimePropertyBinder
    {
        /// <summary>Reads the bindings that the designer put on an element's properties.</summary>
        BindingSourceDescription GetBindingSourceDescription(object target, string propertyName);
    }
}
