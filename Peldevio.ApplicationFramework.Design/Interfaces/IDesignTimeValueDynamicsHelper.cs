using System.Windows.Data;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDesignTimeValueDynamicsHelper
    {
        /// <summary>
        /// T must be a class that both holds a default value and converts values.
        /// </summary>
        string UpdateDesignTimeValue<T>(IDynamicsBinder dynamicsBinder) where T : class, IDynamicsDefaultValue, IValueConverter;
        void SetDesignTimeValue<T>(IDynamicsBinder dynamicsBinder, string value) where T : class, IDynamicsDefaultValue, IValueConverter;
    }
}
