using Core.Controls.Api.Bindings.DataSources;
using System.Windows.Data;
using System.Windows;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDynamicsBinder
    {
        BindingSourceDescription Source { get; set; }
        IValueConverter Converter { get; set; }
        DependencyProperty DependencyProperty { get; set; }
        object DefaultValue { get; }
        /// <summary>
        /// Read-only, as DefaultValue is; the other members are settable.
        /// </summary>
        bool HasDynamics { get; }
    }
}
